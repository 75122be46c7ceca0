/*
 * Builds the XML input files for configuration reports. Each public method gathers a panel
 * configuration and customer contact details into a panel object, adds any report-specific rows,
 * and serializes the object to a file with a timestamp in its name inside a fixed report-input
 * directory. The conventional methods use the PKPackage panel types held in instance fields that
 * are created once. The addressable methods use the PKPlus types, build new manager, panel and
 * customer objects on every call, and take the selected panel revision from the static
 * CustomerDetail.objPanelRevision. Comparison reports copy rows from static lists on GUI types
 * into static lists on the panel type, and some set its static iReportType before serializing.
 * Results come back as a status code (0 written, -2 configuration absent, -1 failure or missing
 * data) plus the static strXMLFileName, strCustomerName and strPhoneNumber, which callers read
 * after a call returns 0.
 */
using System;
using System.Text;
using Honeywell.Zenvefen.PKPackage.Panel;
using System.IO;
using System.Xml.Serialization;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// One instance keeps the conventional manager, panel and customer objects for its whole life,
    /// while each addressable method replaces the addressable objects on entry. Part of every
    /// result is written to static fields, so calls made at the same time, even through different
    /// instances, write the same strXMLFileName, strCustomerName and strPhoneNumber.
    /// </summary>
    public class Report
    {
        //**************************PkPlus*****************************
        //Variables used for PK Plus
        private Honeywell.Zenvefen.PKPackage.Panel.Manager udtManager = new Honeywell.Zenvefen.PKPackage.Panel.Manager();
        /// <summary>
        /// A single panel object that every conventional method fills in place and then serializes.
        /// Fields a call does not assign keep the values left by an earlier call. For example,
        /// strCustomerNameSecond set by catchCustomerDataDifference is still present when
        /// catchCustomerData later serializes this object.
        /// </summary>
        private Honeywell.Zenvefen.PKPackage.Panel.FACP udtFACPForReports = new Honeywell.Zenvefen.PKPackage.Panel.FACP();
        /// <summary>
        /// Passed by ref to its own getCustomer, so that call may replace the instance.
        /// catchCustomerDataDifference reuses it for both customers, one after the other.
        /// </summary>
        private Honeywell.Zenvefen.PKPackage.Panel.Customer udtCustomer = new Honeywell.Zenvefen.PKPackage.Panel.Customer();

        public static string strConfigType; //For BoQ
        /// <summary>
        /// Static. Most report methods set it to FirstName + " " + LastName. With FirstName "F" and
        /// a null LastName it becomes "F " with a trailing space, unlike the panel's
        /// strCustomerName, which drops the space.
        /// </summary>
        public static string strCustomerName; //For BoQ
        /// <summary>
        /// Static copy of the raw PhoneNumber. It can be null, whereas the panel object's phone
        /// field gets a single space when the number is missing.
        /// </summary>
        public static string strPhoneNumber;

        //************************Addressable Starts******************
        private Honeywell.Zenvefen.PKPlus.Panel.Manager udtManagerAddr = null;
        private Honeywell.Zenvefen.PKPlus.Panel.FACP udtFACPForReportsAddr = null;
        private Honeywell.Zenvefen.PKPlus.Panel.Customer udtCustomerAddr = null;
        //************************Addressable Ends******************

        public static string strXMLFileName;
        //***********************************PkPlus ends***************************
        //Catch the configuration data for PK Plus
        public int catchCustomerData(int intCustomerId, string strConfigurationType, ref string strDateConfig)
        {
            
                      
            try
            {
                
                Type[] customerType = new Type[1];
                customerType[0] = typeof(Customer);
                //// use the manager to get the data from file
                udtFACPForReports.PanelRevisionText = "5/10 Zones Conv.";
                PanelRevision panelRevision = new PanelRevision();
                // If getPanelRevision returns null, reading lngPanelRevisionID throws, and the
                // outer catch turns that into -1.
                panelRevision = udtManager.getPanelRevision(udtFACPForReports.PanelRevisionText);
                udtFACPForReports.intRevisionID = panelRevision.lngPanelRevisionID;

                // Loading runs before the existence check. A missing configuration therefore still
                // passes through getData before the method returns -2, and the returned value is
                // not inspected.
                int intResult = udtManager.getData(intCustomerId, Honeywell.Zenvefen.PKPackage.Panel.FACPType.Manual, strConfigurationType, ref udtFACPForReports);
                

                int intResult1 = udtManager.CheckConfigurationExists(intCustomerId, udtFACPForReports.intRevisionID, strConfigurationType);
                // A result of 0 means the configuration for this customer, revision and type is
                // absent. Any nonzero result lets the report continue.
                if (intResult1 == 0)
                {
                    return -2;
                }
                string strReturnDate = null;
                int lastDate = udtManager.getLastModifiedDate(intCustomerId, strConfigurationType, ref strReturnDate);
                // The date comes back through the ref argument. When it stays null, only the
                // caller's strDateConfig gets the single-space placeholder, and the shared panel
                // object's strDateModified keeps whatever it held before.
                if (strReturnDate != null)
                {
                    udtFACPForReports.strDateModified = strReturnDate;
                    strDateConfig = strReturnDate;
                }
                else
                {
                    strReturnDate = " ";
                    strDateConfig = strReturnDate;
                }
         
                //Add the config type to udtFACP
                udtFACPForReports.strConfigurationType = strConfigurationType;

                //Also add the customer info to the udtFACP
                int intCustomerResult = udtCustomer.getCustomer(ref udtCustomer, intCustomerId);

                // The name is built as first name, space, last name, for example "F" and "L" give
                // "F L". A null LastName gives just the first name, and a null FirstName with
                // LastName "L" gives " L".
                if (udtCustomer.LastName != null)
                {
                    udtFACPForReports.strCustomerName = udtCustomer.FirstName + " " + udtCustomer.LastName;
                }
                else
                {
                    udtFACPForReports.strCustomerName = udtCustomer.FirstName;
                }
                // A single space stands in for a missing phone number, so the serialized field is
                // never null on this path.
                if (udtCustomer.PhoneNumber != null)
                {
                    udtFACPForReports.strCustomerPhoneNumber = udtCustomer.PhoneNumber;
                }
                else
                {
                    udtFACPForReports.strCustomerPhoneNumber = " ";
                }

                // Each non-null part is appended followed by a space, in the order Street1,
                // Street2, City, State, ZipCode. Parts "S1", null, "C", "ST", "Z" give "S1 C ST Z
                // " with a trailing space. An empty but non-null part still adds one space.
                StringBuilder sbStreetAddress = new StringBuilder();
                if (udtCustomer.Street1 != null)
                {
                    sbStreetAddress.Append(udtCustomer.Street1 + " ");
                }
                if (udtCustomer.Street2 != null)
                {
                    sbStreetAddress.Append(udtCustomer.Street2 + " ");
                }
                if (udtCustomer.City != null)
                {
                    sbStreetAddress.Append(udtCustomer.City + " ");
                }
                if (udtCustomer.State != null)
                {
                    sbStreetAddress.Append(udtCustomer.State + " ");
                }
                if (udtCustomer.ZipCode != null)
                {
                    sbStreetAddress.Append(udtCustomer.ZipCode + " ");
                }
                // The length test only catches the case where every part was null. The address
                // then becomes a single space, the same placeholder used for the phone.
                if (sbStreetAddress.Length > 0)
                {
                    udtFACPForReports.strAddress = sbStreetAddress.ToString();
                }
                else
                {
                    udtFACPForReports.strAddress = " ";
                }

                //Get the Annunciator Descriptions

                string[] strAnDes = new string[9];
                // The array goes by ref, so the manager may replace it, possibly with null. That
                // is why the null check follows instead of relying on the nine-slot array created
                // above.
                udtManager.getAnnBusDescription(intCustomerId, ref strAnDes);
                if (strAnDes != null)
                {
                    // Only indices 0 to 7 are read, and index i is written to annBusAddr[i]. A
                    // null description is skipped, leaving that address's earlier value on the
                    // shared panel object. If annBusAddr has fewer than eight entries, the index
                    // throws and the method returns -1.
                    for (int i = 0; i < 8; i++)
                    {
                        if (strAnDes[i] == null)
                        {
                            continue;

                        }
                        else
                        {
                            udtFACPForReports.ConfigData.optionModules.annBus.annBusAddr[i].moduleDescription.strFeatureValue = strAnDes[i];
                        }
                    }
                }

             
                //Set the path for storing the XML data
                DirectoryInfo xmlInputDir = new DirectoryInfo("C:\\PkPackage\\MS5Reports\\PK5ReportsInput");
                // The directory is created on demand, so the first report on a machine makes the
                // whole path.
                if (!xmlInputDir.Exists)
                {
                    Directory.CreateDirectory("C:\\PkPackage\\MS5Reports\\PK5ReportsInput");
                }
                // DirectoryInfo caches its state from the moment it was built, which may be before
                // the directory existed. Refresh reloads that state before the attribute change.
                xmlInputDir.Refresh();
                // Marks the input directory hidden again on every run, so a directory that was
                // made visible between reports is hidden once more.
                xmlInputDir.Attributes = FileAttributes.Hidden;
                DateTime dtSerialNo = DateTime.Now;
                // Convert.ToString formats the current time with the current culture. The exact
                // text, including date order, spaces and any AM/PM suffix, therefore depends on
                // the machine's regional settings.
                string strDateSerialNo = Convert.ToString(dtSerialNo);
                string temp = strDateSerialNo.Replace("/", "_");
                // Slashes and colons cannot appear in Windows file names, so both become
                // underscores. A pattern like "dd/MM/yyyy HH:mm:ss" turns into "dd_MM_yyyy
                // HH_mm_ss". The stamp has one-second resolution.
                string strSerializationName = temp.Replace(":", "_");
                try
                {
                    // A NullReferenceException here is swallowed, so the XML is still written even
                    // if the static name and phone could not be set.
                    try
                    {
                        strCustomerName = udtCustomer.FirstName + " " + udtCustomer.LastName;
                        strPhoneNumber = udtCustomer.PhoneNumber;
                    }
                    catch (NullReferenceException e1)
                    {
                        // Do Nothing 
                    }
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(Honeywell.Zenvefen.PKPackage.Panel.FACP));
                    // The file name is the directory, the first name, the configuration type and
                    // the stamp. A null FirstName adds nothing. File.Create replaces an existing
                    // file, so two reports for the same first name and type within one second end
                    // up as a single file.
                    using (FileStream fs = File.Create(xmlInputDir.FullName + "\\" + udtCustomer.FirstName + strConfigurationType + strSerializationName + ".xml"))
                    {
                        // The using block closes the stream even if Serialize throws. A partly
                        // written file can then remain on disk while the method returns -1.
                        xmlSerializer.Serialize(fs, udtFACPForReports);
                    }
                    // Rebuilds the same path as the File.Create call above. Both expressions have
                    // to stay identical, or the published path will point at a file that was never
                    // written.
                    strXMLFileName = xmlInputDir.FullName + "\\" + udtCustomer.FirstName + strConfigurationType + strSerializationName + ".xml";

                }
                catch (Exception e)
                {
                    // This method keeps no message for the caller. Any exception during naming,
                    // file creation or serialization is reported only as -1.
                    return -1;
                }
            }
            catch (Exception e2)
            {
                // Failures before the write step, such as the revision lookup, data loading or
                // address building, also end here as -1.
                return -1;
            }
            return 0;
        }
        //Catch the configuration data for PK Plus
        public int catchCustomerDataZoneEventCodeMap(int intCustomerId, string strConfigurationType, ref string strDateConfig)
        {
            
                      
            try
            {
                
                Type[] customerType = new Type[1];
                customerType[0] = typeof(Customer);
                //// use the manager to get the data from file
                udtFACPForReports.PanelRevisionText = "5/10 Zones Conv.";
                PanelRevision panelRevision = new PanelRevision();
                panelRevision = udtManager.getPanelRevision(udtFACPForReports.PanelRevisionText);
                udtFACPForReports.intRevisionID = panelRevision.lngPanelRevisionID;

                // This is the same in-place fill of the shared panel object as in
                // catchCustomerData. Because the annunciator step is skipped, any descriptions a
                // previous catchCustomerData call copied onto this object are serialized again
                // here.
                int intResult = udtManager.getData(intCustomerId, Honeywell.Zenvefen.PKPackage.Panel.FACPType.Manual, strConfigurationType, ref udtFACPForReports);

                int intResult1 = udtManager.CheckConfigurationExists(intCustomerId, udtFACPForReports.intRevisionID, strConfigurationType);
                if (intResult1 == 0)
                {
                    // A missing configuration is reported as -2 before the date, customer or file
                    // work starts, and strDateConfig is left as the caller passed it.
                    return -2;
                }
                string strReturnDate = null;
                int lastDate = udtManager.getLastModifiedDate(intCustomerId, strConfigurationType, ref strReturnDate);
                if (strReturnDate != null)
                {
                    udtFACPForReports.strDateModified = strReturnDate;
                    // The date reaches both the panel object and the caller. With no date, the
                    // caller sees a single space.
                    strDateConfig = strReturnDate;
                }
                else
                {
                    strReturnDate = " ";
                    strDateConfig = strReturnDate;
                }

                //Add the config type to udtFACP
                udtFACPForReports.strConfigurationType = strConfigurationType;

                //Also add the customer info to the udtFACP
                int intCustomerResult = udtCustomer.getCustomer(ref udtCustomer, intCustomerId);

                if (udtCustomer.LastName != null)
                {
                    udtFACPForReports.strCustomerName = udtCustomer.FirstName + " " + udtCustomer.LastName;
                }
                else
                {
                    udtFACPForReports.strCustomerName = udtCustomer.FirstName;
                }
                if (udtCustomer.PhoneNumber != null)
                {
                    udtFACPForReports.strCustomerPhoneNumber = udtCustomer.PhoneNumber;
                }
                else
                {
                    udtFACPForReports.strCustomerPhoneNumber = " ";
                }

                // Same address order as the other conventional methods: Street1, Street2, City,
                // State, ZipCode, each followed by a space.
                StringBuilder sbStreetAddress = new StringBuilder();
                if (udtCustomer.Street1 != null)
                {
                    sbStreetAddress.Append(udtCustomer.Street1 + " ");
                }
                if (udtCustomer.Street2 != null)
                {
                    sbStreetAddress.Append(udtCustomer.Street2 + " ");
                }
                if (udtCustomer.City != null)
                {
                    sbStreetAddress.Append(udtCustomer.City + " ");
                }
                if (udtCustomer.State != null)
                {
                    sbStreetAddress.Append(udtCustomer.State + " ");
                }
                if (udtCustomer.ZipCode != null)
                {
                    sbStreetAddress.Append(udtCustomer.ZipCode + " ");
                }
                if (sbStreetAddress.Length > 0)
                {
                    udtFACPForReports.strAddress = sbStreetAddress.ToString();
                }
                else
                {
                    udtFACPForReports.strAddress = " ";
                }

                //Set the path for storing the XML data
                DirectoryInfo xmlInputDir = new DirectoryInfo("C:\\PkPackage\\MS5Reports\\PK5ReportsInput");
                if (!xmlInputDir.Exists)
                {
                    Directory.CreateDirectory("C:\\PkPackage\\MS5Reports\\PK5ReportsInput");
                }
                xmlInputDir.Refresh();
                xmlInputDir.Attributes = FileAttributes.Hidden;
                DateTime dtSerialNo = DateTime.Now;
                string strDateSerialNo = Convert.ToString(dtSerialNo);
                string temp = strDateSerialNo.Replace("/", "_");
                string strSerializationName = temp.Replace(":", "_");
                try
                {
                    try
                    {
                        strCustomerName = udtCustomer.FirstName + " " + udtCustomer.LastName;
                        strPhoneNumber = udtCustomer.PhoneNumber;
                    }
                    catch (NullReferenceException e1)
                    {
                        // Do Nothing 
                    }
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(Honeywell.Zenvefen.PKPackage.Panel.FACP));
                    using (FileStream fs = File.Create(xmlInputDir.FullName + "\\" + udtCustomer.FirstName + strConfigurationType + strSerializationName + ".xml"))
                    {
                        // The value is static and is set after File.Create has made the file. It
                        // stays 5 for every later PKPackage serialization, including plain
                        // catchCustomerData reports, until another method assigns it.
                        Honeywell.Zenvefen.PKPackage.Panel.FACP.iReportType = 5;
                        xmlSerializer.Serialize(fs, udtFACPForReports);
                    }
                    // Published only when the using block finishes without an exception.
                    strXMLFileName = xmlInputDir.FullName + "\\" + udtCustomer.FirstName + strConfigurationType + strSerializationName + ".xml";

                }
                catch (Exception e)
                {
                    return -1;
                }
            }
            catch (Exception e2)
            {
                return -1;
            }
            return 0;
        }


        //Catch the configuration data for Addressable
        public int catchCustomerDataAddressable(int intCustomerId, string strConfigurationType, ref string strMessage, ref string strDateConfig)
        {
            // New objects on every call, so no addressable customer or configuration data survives
            // from a previous report.
            udtManagerAddr = new Honeywell.Zenvefen.PKPlus.Panel.Manager();
            udtFACPForReportsAddr = new Honeywell.Zenvefen.PKPlus.Panel.FACP();
            udtCustomerAddr = new Honeywell.Zenvefen.PKPlus.Panel.Customer();

            try
            {
                Type[] customerType = new Type[1];
                customerType[0] = typeof(Customer);
                //// use the manager to get the data from file
                udtFACPForReportsAddr.PanelRevisionText = CustomerDetail.objPanelRevision.strpanelRevisiontext;
                udtFACPForReportsAddr.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
                udtFACPForReportsAddr.intPanelType = CustomerDetail.objPanelRevision.intPanelType;

                // The firmware ID is stored as a string and parsed with Convert.ToInt32. A null
                // string parses as 0, and non-numeric text throws a FormatException that ends as
                // -1 with its message. A null CustomerDetail.objPanelRevision fails the same way.
                udtFACPForReportsAddr = Honeywell.Zenvefen.PKPlus.Panel.FacpObject.CreatePanelObject(udtFACPForReportsAddr.intPanelType, Convert.ToInt32(CustomerDetail.objPanelRevision.strFirmwareVersionID));

                udtFACPForReportsAddr.PanelRevisionText = CustomerDetail.objPanelRevision.strpanelRevisiontext;
                udtFACPForReportsAddr.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
                // Without this second copy, the object returned by the factory would carry only
                // whatever revision data CreatePanelObject set itself.
                udtFACPForReportsAddr.intPanelType = CustomerDetail.objPanelRevision.intPanelType;

                
                // Existence is checked before loading, which is the reverse of the conventional
                // order.
                if (udtManagerAddr.configFilesExists(intCustomerId, strConfigurationType) == false)
                {
                    return -2;
                }


                // The panel goes by ref and may be replaced. The returned status is not inspected,
                // so a failed load that does not throw still produces a report.
                int intResult = udtManagerAddr.getConfigurationDataFromDB(intCustomerId, Honeywell.Zenvefen.PKPlus.Panel.FACPType.Manual, strConfigurationType, ref udtFACPForReportsAddr);

                string strReturnDate = null;
                // The date handling matches the conventional methods: a missing date becomes a
                // single space for the caller, and strDateModified keeps the factory's value.
                int lastDate = udtManagerAddr.getLastModifiedDate(intCustomerId, strConfigurationType, ref strReturnDate);
                if (strReturnDate != null)
                {
                    udtFACPForReportsAddr.strDateModified = strReturnDate;
                    strDateConfig = strReturnDate;
                }
                else
                {
                    strReturnDate = " ";
                    strDateConfig = strReturnDate;
                }

                //Add the config type to udtFACP
                udtFACPForReportsAddr.strConfigurationType = strConfigurationType;

                //Also add the customer info to the udtFACP
                int intCustomerResult = udtCustomerAddr.getCustomer(ref udtCustomerAddr, intCustomerId);

                if (udtCustomerAddr.LastName != null)
                {
                    udtFACPForReportsAddr.strCustomerName = udtCustomerAddr.FirstName + " " + udtCustomerAddr.LastName;
                }
                else
                {
                    udtFACPForReportsAddr.strCustomerName = udtCustomerAddr.FirstName;
                }
                if (udtCustomerAddr.PhoneNumber != null)
                {
                    udtFACPForReportsAddr.strCustomerPhoneNumber = udtCustomerAddr.PhoneNumber;
                }
                else
                {
                    udtFACPForReportsAddr.strCustomerPhoneNumber = " ";
                }

                StringBuilder sbStreetAddress = new StringBuilder();
                if (udtCustomerAddr.Street1 != null)
                {
                    sbStreetAddress.Append(udtCustomerAddr.Street1 + " ");
                }
                if (udtCustomerAddr.Street2 != null)
                {
                    sbStreetAddress.Append(udtCustomerAddr.Street2 + " ");
                }
                // The addressable methods append State before City. For example, "S1", "C", "ST",
                // "Z" give "S1 ST C Z ", whereas the conventional methods would produce "S1 C ST Z
                // ".
                if (udtCustomerAddr.State != null)
                {
                    sbStreetAddress.Append(udtCustomerAddr.State + " ");
                }
                if (udtCustomerAddr.City != null)
                {
                    sbStreetAddress.Append(udtCustomerAddr.City + " ");
                }
                if (udtCustomerAddr.ZipCode != null)
                {
                    sbStreetAddress.Append(udtCustomerAddr.ZipCode + " ");
                }
                if (sbStreetAddress.Length > 0)
                {
                    udtFACPForReportsAddr.strAddress = sbStreetAddress.ToString();
                }
                else
                {
                    udtFACPForReportsAddr.strAddress = " ";
                }

                //Set the path for storing the XML data
                DirectoryInfo xmlInputDir = new DirectoryInfo("C:\\PS-Tools\\AddressableReports\\ReportsInput");
                if (!xmlInputDir.Exists)
                {
                    Directory.CreateDirectory("C:\\PS-Tools\\AddressableReports\\ReportsInput");
                }
                xmlInputDir.Refresh();
                xmlInputDir.Attributes = FileAttributes.Hidden;
                DateTime dtSerialNo = DateTime.Now;
                string strDateSerialNo = Convert.ToString(dtSerialNo);
                string temp = strDateSerialNo.Replace("/", "_");
                string strSerializationName = temp.Replace(":", "_");
                try
                {
                    try
                    {
                        strCustomerName = udtCustomerAddr.FirstName + " " + udtCustomerAddr.LastName;
                        strPhoneNumber = udtCustomerAddr.PhoneNumber;
                        // This later assignment replaces the phone value chosen above, so the
                        // serialized phone is the raw PhoneNumber.
                        udtFACPForReportsAddr.strCustomerPhoneNumber = strPhoneNumber;

                    }
                    catch (NullReferenceException e1)
                    {
                        // Do Nothing 
                    }
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(Honeywell.Zenvefen.PKPlus.Panel.FACP));
                    // The name is built as the first name, the configuration type, the stamp and
                    // ".xml". It is written with the PKPlus serializer, so the object must be of
                    // the PKPlus panel type or one the serializer accepts.
                    using (FileStream fs = File.Create(xmlInputDir.FullName + "\\" + udtCustomerAddr.FirstName + strConfigurationType + strSerializationName + ".xml"))
                    {
                        xmlSerializer.Serialize(fs, udtFACPForReportsAddr);
                    }
                    strXMLFileName = xmlInputDir.FullName + "\\" + udtCustomerAddr.FirstName + strConfigurationType + strSerializationName + ".xml";

                }
                catch (Exception e)
                {
                    // The inner catch covers naming, file creation and serialization. Its message
                    // reaches the caller through strMessage.
                    strMessage = e.Message;
                    return -1;
                }
            }
            catch (Exception e2)
            {
                // Failures during the panel build, existence check or loading land here, also with
                // their message.
                strMessage = e2.Message;
                return -1;
            }
            return 0;
        }


        /// <summary>
        /// Inspection-and-testing variant of catchCustomerDataAddressable. After loading, it
        /// requires at least one entry in inspectionTesting.lstUploadNFPAInfn.
        /// bIsUploadFilesPresent reports whether that list had entries, and the rest of the work
        /// matches the addressable report.
        /// </summary>
        public int catchCustomerDataAddressableIT(int intCustomerId, string strConfigurationType, ref string strMessage, ref string strDateConfig, ref bool bIsUploadFilesPresent)
        {
            // As in the other addressable methods, the three objects are rebuilt so that the
            // upload list checked below comes only from this customer's configuration.
            udtManagerAddr = new Honeywell.Zenvefen.PKPlus.Panel.Manager();
            udtFACPForReportsAddr = new Honeywell.Zenvefen.PKPlus.Panel.FACP();
            udtCustomerAddr = new Honeywell.Zenvefen.PKPlus.Panel.Customer();

            try
            {
                Type[] customerType = new Type[1];
                customerType[0] = typeof(Customer);
                //// use the manager to get the data from file
                udtFACPForReportsAddr.PanelRevisionText = CustomerDetail.objPanelRevision.strpanelRevisiontext;
                udtFACPForReportsAddr.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
                udtFACPForReportsAddr.intPanelType = CustomerDetail.objPanelRevision.intPanelType;

                // The factory result is what getConfigurationDataFromDB later fills, so the upload
                // list belongs to the panel type chosen here.
                udtFACPForReportsAddr = Honeywell.Zenvefen.PKPlus.Panel.FacpObject.CreatePanelObject(udtFACPForReportsAddr.intPanelType, Convert.ToInt32(CustomerDetail.objPanelRevision.strFirmwareVersionID));

                udtFACPForReportsAddr.PanelRevisionText = CustomerDetail.objPanelRevision.strpanelRevisiontext;
                udtFACPForReportsAddr.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
                udtFACPForReportsAddr.intPanelType = CustomerDetail.objPanelRevision.intPanelType;


                // When the configuration files are absent, the method returns -2 and
                // bIsUploadFilesPresent keeps the caller's value.
                if (udtManagerAddr.configFilesExists(intCustomerId, strConfigurationType) == false)
                {
                    return -2;
                }


                int intResult = udtManagerAddr.getConfigurationDataFromDB(intCustomerId, Honeywell.Zenvefen.PKPlus.Panel.FACPType.Manual, strConfigurationType, ref udtFACPForReportsAddr);

                string strReturnDate = null;
                int lastDate = udtManagerAddr.getLastModifiedDate(intCustomerId, strConfigurationType, ref strReturnDate);
                if (strReturnDate != null)
                {
                    udtFACPForReportsAddr.strDateModified = strReturnDate;
                    // The date is stored before the upload check, so the caller's strDateConfig is
                    // filled even when the check below returns -1.
                    strDateConfig = strReturnDate;
                }
                else
                {
                    strReturnDate = " ";
                    strDateConfig = strReturnDate;
                }

                // This gate sits between loading and the customer header. If inspectionTesting or
                // its list is null, the access throws and the method returns -1 with a message,
                // leaving the flag unchanged.
                if (udtFACPForReportsAddr.inspectionTesting.lstUploadNFPAInfn.Count > 0)
                    bIsUploadFilesPresent = true;
                else
                {
                    bIsUploadFilesPresent = false;
                    // This -1 carries no message, since strMessage is untouched. Callers tell it
                    // apart from an exception through bIsUploadFilesPresent being false.
                    return -1;
                }
            

                //Add the config type to udtFACP
                udtFACPForReportsAddr.strConfigurationType = strConfigurationType;

                //Also add the customer info to the udtFACP
                int intCustomerResult = udtCustomerAddr.getCustomer(ref udtCustomerAddr, intCustomerId);

                if (udtCustomerAddr.LastName != null)
                {
                    udtFACPForReportsAddr.strCustomerName = udtCustomerAddr.FirstName + " " + udtCustomerAddr.LastName;
                }
                else
                {
                    udtFACPForReportsAddr.strCustomerName = udtCustomerAddr.FirstName;
                }
                if (udtCustomerAddr.PhoneNumber != null)
                {
                    udtFACPForReportsAddr.strCustomerPhoneNumber = udtCustomerAddr.PhoneNumber;
                }
                else
                {
                    udtFACPForReportsAddr.strCustomerPhoneNumber = " ";
                }

                StringBuilder sbStreetAddress = new StringBuilder();
                if (udtCustomerAddr.Street1 != null)
                {
                    sbStreetAddress.Append(udtCustomerAddr.Street1 + " ");
                }
                if (udtCustomerAddr.Street2 != null)
                {
                    sbStreetAddress.Append(udtCustomerAddr.Street2 + " ");
                }
                // Same State-before-City order as the other addressable reports.
                if (udtCustomerAddr.State != null)
                {
                    sbStreetAddress.Append(udtCustomerAddr.State + " ");
                }
                if (udtCustomerAddr.City != null)
                {
                    sbStreetAddress.Append(udtCustomerAddr.City + " ");
                }
                if (udtCustomerAddr.ZipCode != null)
                {
                    sbStreetAddress.Append(udtCustomerAddr.ZipCode + " ");
                }
                if (sbStreetAddress.Length > 0)
                {
                    udtFACPForReportsAddr.strAddress = sbStreetAddress.ToString();
                }
                else
                {
                    udtFACPForReportsAddr.strAddress = " ";
                }

                //Set the path for storing the XML data
                DirectoryInfo xmlInputDir = new DirectoryInfo("C:\\PS-Tools\\AddressableReports\\ReportsInput");
                if (!xmlInputDir.Exists)
                {
                    Directory.CreateDirectory("C:\\PS-Tools\\AddressableReports\\ReportsInput");
                }
                xmlInputDir.Refresh();
                xmlInputDir.Attributes = FileAttributes.Hidden;
                DateTime dtSerialNo = DateTime.Now;
                string strDateSerialNo = Convert.ToString(dtSerialNo);
                string temp = strDateSerialNo.Replace("/", "_");
                string strSerializationName = temp.Replace(":", "_");
                try
                {
                    try
                    {
                        strCustomerName = udtCustomerAddr.FirstName + " " + udtCustomerAddr.LastName;
                        strPhoneNumber = udtCustomerAddr.PhoneNumber;
                        // As in catchCustomerDataAddressable, the raw PhoneNumber overrides the
                        // earlier value.
                        udtFACPForReportsAddr.strCustomerPhoneNumber = strPhoneNumber;

                    }
                    catch (NullReferenceException e1)
                    {
                        // Do Nothing 
                    }
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(Honeywell.Zenvefen.PKPlus.Panel.FACP));
                    using (FileStream fs = File.Create(xmlInputDir.FullName + "\\" + udtCustomerAddr.FirstName + strConfigurationType + strSerializationName + ".xml"))
                    {
                        xmlSerializer.Serialize(fs, udtFACPForReportsAddr);
                    }
                    // On success the path is published, and bIsUploadFilesPresent is already true
                    // at this point.
                    strXMLFileName = xmlInputDir.FullName + "\\" + udtCustomerAddr.FirstName + strConfigurationType + strSerializationName + ".xml";

                }
                catch (Exception e)
                {
                    strMessage = e.Message;
                    return -1;
                }
            }
            catch (Exception e2)
            {
                strMessage = e2.Message;
                return -1;
            }
            return 0;
        }

        //Catch the comparison data for Addressable
        public int catchCustomerDataDiffInUpldDownload(int intCustomerId, string strConfigurationType, ref string strMessage)
        {
            udtManagerAddr = new Honeywell.Zenvefen.PKPlus.Panel.Manager();
            udtFACPForReportsAddr = new Honeywell.Zenvefen.PKPlus.Panel.FACP();
            udtCustomerAddr = new Honeywell.Zenvefen.PKPlus.Panel.Customer();
            try
            {
                Type[] customerType = new Type[1];
                customerType[0] = typeof(Customer);
                //// use the manager to get the data from file
                udtFACPForReportsAddr.PanelRevisionText = CustomerDetail.objPanelRevision.strpanelRevisiontext;
                udtFACPForReportsAddr.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
                udtFACPForReportsAddr.intPanelType = CustomerDetail.objPanelRevision.intPanelType;

                string strReturnDate = null;

                //Add the config type to udtFACP
                udtFACPForReportsAddr.strConfigurationType = strConfigurationType;

                //Also add the customer info to the udtFACP
                int intCustomerResult = udtCustomerAddr.getCustomer(ref udtCustomerAddr, intCustomerId);

                if (udtCustomerAddr.LastName != null)
                {
                    udtFACPForReportsAddr.strCustomerName = udtCustomerAddr.FirstName + " " + udtCustomerAddr.LastName;
                }
                else
                {
                    udtFACPForReportsAddr.strCustomerName = udtCustomerAddr.FirstName;
                }
                if (udtCustomerAddr.PhoneNumber != null)
                {
                    udtFACPForReportsAddr.strCustomerPhoneNumber = udtCustomerAddr.PhoneNumber;
                }
                else
                {
                    udtFACPForReportsAddr.strCustomerPhoneNumber = " ";
                }

                StringBuilder sbStreetAddress = new StringBuilder();
                if (udtCustomerAddr.Street1 != null)
                {
                    sbStreetAddress.Append(udtCustomerAddr.Street1 + " ");
                }
                if (udtCustomerAddr.Street2 != null)
                {
                    sbStreetAddress.Append(udtCustomerAddr.Street2 + " ");
                }
                if (udtCustomerAddr.State != null)
                {
                    sbStreetAddress.Append(udtCustomerAddr.State + " ");
                }
                if (udtCustomerAddr.City != null)
                {
                    sbStreetAddress.Append(udtCustomerAddr.City + " ");
                }
                if (udtCustomerAddr.ZipCode != null)
                {
                    sbStreetAddress.Append(udtCustomerAddr.ZipCode + " ");
                }
                if (sbStreetAddress.Length > 0)
                {
                    udtFACPForReportsAddr.strAddress = sbStreetAddress.ToString();
                }
                else
                {
                    udtFACPForReportsAddr.strAddress = " ";
                }

                //Set the path for storing the XML data
                DirectoryInfo xmlInputDir = new DirectoryInfo("C:\\PS-Tools\\AddressableReports\\ReportsInput");
                // Uses the same addressable report directory as the configuration reports.
                if (!xmlInputDir.Exists)
                {
                    Directory.CreateDirectory("C:\\PS-Tools\\AddressableReports\\ReportsInput");
                }
                xmlInputDir.Refresh();
                xmlInputDir.Attributes = FileAttributes.Hidden;
                DateTime dtSerialNo = DateTime.Now;
                string strDateSerialNo = Convert.ToString(dtSerialNo);
                string temp = strDateSerialNo.Replace("/", "_");
                string strSerializationName = temp.Replace(":", "_");
                try
                {
                    try
                    {
                        strCustomerName = udtCustomerAddr.FirstName + " " + udtCustomerAddr.LastName;
                        strPhoneNumber = udtCustomerAddr.PhoneNumber;
                        // The raw phone number replaces the placeholder chosen above, as in the
                        // other addressable methods.
                        udtFACPForReportsAddr.strCustomerPhoneNumber = strPhoneNumber;

                    }
                    catch (NullReferenceException e1)
                    {
                        // Do Nothing 
                    }



                    //Comparison differences start
                    Honeywell.Zenvefen.PKPlus.Panel.FACP.arrDiffUpldDownld.Clear();
                    // arrDiffUpldDownld is static and was cleared just before, so rows from an
                    // earlier report do not carry over. Each source row is copied field by field
                    // into the nested FACP type that the report is built from.
                    foreach (Honeywell.Zenvefen.PKPlus.Panel.DiffUpldDownld diff in Honeywell.Zenvefen.PKPlus.GUI.DiffInUploadDwnld.FeatureDifference)
                    {
                        Honeywell.Zenvefen.PKPlus.Panel.FACP.DiffUpldDownld objDiff = new Honeywell.Zenvefen.PKPlus.Panel.FACP.DiffUpldDownld();
                        objDiff.strFeatureDesc = diff.strFeatureDesc;
                        objDiff.strConfigVal = diff.strConfigVal;
                        objDiff.strDnUpVal = diff.strDnUpVal;
                        Honeywell.Zenvefen.PKPlus.Panel.FACP.arrDiffUpldDownld.Add(objDiff);

                    }

                    // Device-type differences are cleared and refilled the same way, one
                    // ModulesDetectorsDiff row per entry of DeviceTypeDiff.
                    Honeywell.Zenvefen.PKPlus.Panel.FACP.arrDiffDeviceType.Clear();
                    foreach (Honeywell.Zenvefen.PKPlus.Panel.ModulesDetectorsDiff diff in Honeywell.Zenvefen.PKPlus.GUI.DiffInUploadDwnld.DeviceTypeDiff)
                    {
                        Honeywell.Zenvefen.PKPlus.Panel.FACP.ModulesDetectorsDiff objDiff = new Honeywell.Zenvefen.PKPlus.Panel.FACP.ModulesDetectorsDiff();
                        objDiff.strAddress = diff.strAddress;
                        objDiff.strLoop = diff.strLoop;
                        objDiff.strModorDet = diff.strModorDet;
                        objDiff.strTypeConfigured = diff.strTypeConfigured;
                        objDiff.strTypeDownloaded = diff.strTypeDownloaded;
                        Honeywell.Zenvefen.PKPlus.Panel.FACP.arrDiffDeviceType.Add(objDiff);

                    }

                    // arrEventCodes is also cleared and refilled by
                    // catchCustomerDataAddrDifference. Whichever of the two methods ran last
                    // decides the event rows a later serialization sees.
                    Honeywell.Zenvefen.PKPlus.Panel.FACP.arrEventCodes.Clear();
                    foreach (Honeywell.Zenvefen.PKPlus.Panel.EventCodesDiff diff in Honeywell.Zenvefen.PKPlus.GUI.DiffInUploadDwnld.EventCodesDiff)
                    {
                        Honeywell.Zenvefen.PKPlus.Panel.FACP.EventCodeDiff objDiff = new Honeywell.Zenvefen.PKPlus.Panel.FACP.EventCodeDiff();
                        objDiff.strActive = diff.strActive;
                        objDiff.strCentralStation = diff.strCentralStation;
                        objDiff.strEventCodeDesc = diff.strEventCodeDesc;
                        objDiff.strRestoral = diff.strRestoral;
                        objDiff.strFile = diff.strFile;
                        Honeywell.Zenvefen.PKPlus.Panel.FACP.arrEventCodes.Add(objDiff);
                    }
                    //Comparison differences end

                    Honeywell.Zenvefen.PKPlus.Panel.FACP.iReportType = 6;
                    // iReportType was set to 6 on the static PKPlus panel type just before this.
                    // It keeps that value for later PKPlus serializations until another method
                    // assigns it.
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(Honeywell.Zenvefen.PKPlus.Panel.FACP));
                    // Because no configuration is loaded, the file name still uses the caller's
                    // configuration type purely as a label.
                    using (FileStream fs = File.Create(xmlInputDir.FullName + "\\" + udtCustomerAddr.FirstName + strConfigurationType + strSerializationName + ".xml"))
                    {
                        xmlSerializer.Serialize(fs, udtFACPForReportsAddr);
                    }
                    strXMLFileName = xmlInputDir.FullName + "\\" + udtCustomerAddr.FirstName + strConfigurationType + strSerializationName + ".xml";

                }
                catch (Exception e)
                {
                    strMessage = e.Message;
                    return -1;
                }
            }
            catch (Exception e2)
            {
                strMessage = e2.Message;
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Conventional comparison report for two configurations, possibly of two customers. It
        /// fills the first customer's header, then the second customer's header, then copies the
        /// selected comparison rows from CompareAfterSelect.udtArrayListSelected into the static
        /// FACP.arrDiffData. It sets iReportType to 1 and writes the XML. No existence check or
        /// configuration load happens, and it returns only 0 or -1.
        /// </summary>
        public int catchCustomerDataDifference(int intCustomerId, string strConfigurationTypeCust1,
            int intSecondCustomerID, string strSecondConfType)
        {
            try
            {
                Type[] customerType = new Type[1];
                customerType[0] = typeof(Customer);
                udtFACPForReports.PanelRevisionText = "5/10 Zones Conv.";
                PanelRevision panelRevision = new PanelRevision();
                panelRevision = udtManager.getPanelRevision(udtFACPForReports.PanelRevisionText);
                // The revision ID is resolved from the same fixed key as the other conventional
                // methods, even though nothing later in this method uses it for loading.
                udtFACPForReports.intRevisionID = panelRevision.lngPanelRevisionID;

                string strReturnDate = null;
                // Only the first configuration's date is looked up. With no date the shared
                // object's strDateModified keeps its earlier value, and the single space goes into
                // a local that nothing reads.
                int lastDate = udtManager.getLastModifiedDate(intCustomerId, strConfigurationTypeCust1, ref strReturnDate);
                if (strReturnDate != null)
                    udtFACPForReports.strDateModified = strReturnDate;
                else
                    strReturnDate = " ";

                udtFACPForReports.strConfigurationType = strConfigurationTypeCust1;

                // First customer's lookup. Its name, phone and address are copied into the panel
                // before the second lookup replaces udtCustomer.
                int intCustomerResult = udtCustomer.getCustomer(ref udtCustomer, intCustomerId);

                if (udtCustomer.LastName != null)
                {
                    udtFACPForReports.strCustomerName = udtCustomer.FirstName + " " + udtCustomer.LastName;
                }
                else
                {
                    udtFACPForReports.strCustomerName = udtCustomer.FirstName;
                }
                if (udtCustomer.PhoneNumber != null)
                {
                    udtFACPForReports.strCustomerPhoneNumber = udtCustomer.PhoneNumber;
                }
                else
                {
                    udtFACPForReports.strCustomerPhoneNumber = " ";
                }

                StringBuilder sbStreetAddress = new StringBuilder();
                if (udtCustomer.Street1 != null)
                {
                    sbStreetAddress.Append(udtCustomer.Street1 + " ");
                }
                if (udtCustomer.Street2 != null)
                {
                    sbStreetAddress.Append(udtCustomer.Street2 + " ");
                }
                if (udtCustomer.City != null)
                {
                    sbStreetAddress.Append(udtCustomer.City + " ");
                }
                if (udtCustomer.State != null)
                {
                    sbStreetAddress.Append(udtCustomer.State + " ");
                }
                if (udtCustomer.ZipCode != null)
                {
                    sbStreetAddress.Append(udtCustomer.ZipCode + " ");
                }
                if (sbStreetAddress.Length > 0)
                {
                    udtFACPForReports.strAddress = sbStreetAddress.ToString();
                }
                else
                {
                    udtFACPForReports.strAddress = " ";
                }

                // The second configuration type is stored on its own field, and the first one is
                // kept in strConfigurationType.
                udtFACPForReports.strConfigurationTypeSecond = strSecondConfType;

                // The same udtCustomer object is filled with the second customer, so from here on
                // it holds only the second customer's data.
                intCustomerResult = udtCustomer.getCustomer(ref udtCustomer, intSecondCustomerID);
                if (udtCustomer.LastName != null)
                {
                    udtFACPForReports.strCustomerNameSecond = udtCustomer.FirstName + " " + udtCustomer.LastName;
                }
                else
                {
                    udtFACPForReports.strCustomerNameSecond = udtCustomer.FirstName;
                }
                if (udtCustomer.PhoneNumber != null)
                {
                    udtFACPForReports.strCustomerPhoneNumberSecond = udtCustomer.PhoneNumber;
                }
                else
                {
                    udtFACPForReports.strCustomerPhoneNumberSecond = " ";
                }

                // Same order and space rules as the first address, written to the second-address
                // field.
                StringBuilder sbStreetAddressSecond = new StringBuilder();
                if (udtCustomer.Street1 != null)
                {
                    sbStreetAddressSecond.Append(udtCustomer.Street1 + " ");
                }
                if (udtCustomer.Street2 != null)
                {
                    sbStreetAddressSecond.Append(udtCustomer.Street2 + " ");
                }
                if (udtCustomer.City != null)
                {
                    sbStreetAddressSecond.Append(udtCustomer.City + " ");
                }
                if (udtCustomer.State != null)
                {
                    sbStreetAddressSecond.Append(udtCustomer.State + " ");
                }
                if (udtCustomer.ZipCode != null)
                {
                    sbStreetAddressSecond.Append(udtCustomer.ZipCode + " ");
                }
                if (sbStreetAddressSecond.Length > 0)
                {
                    udtFACPForReports.strAddressSecond = sbStreetAddressSecond.ToString();
                }
                else
                {
                    udtFACPForReports.strAddressSecond = " ";
                }

                //We have already got all the details for use, we can make use of the same object
                //Go through the array list and assign the values
                FACP.arrDiffData.Clear();
                // arrDiffData is a static list cleared just before this loop. Only the comparison
                // rows in CompareAfterSelect.udtArrayListSelected reach the report, each copied
                // with its feature ID, description and two values with their descriptions.
                foreach (ComparedResult udtCompareAfterSelect in CompareAfterSelect.udtArrayListSelected)
                {
                    FACP.ComparedResult udtFACPComparedResult = new FACP.ComparedResult();
                    udtFACPComparedResult.intFeatureID = udtCompareAfterSelect.intFeatureID;
                    udtFACPComparedResult.strFeatureDesc = udtCompareAfterSelect.strFeatureDesc;
                    udtFACPComparedResult.strFeatureVal1 = udtCompareAfterSelect.strFeatureVal1;
                    udtFACPComparedResult.strFeatureVal2 = udtCompareAfterSelect.strFeatureVal2;
                    udtFACPComparedResult.strFeatureValDesc1 = udtCompareAfterSelect.strFeatureValDesc1;
                    udtFACPComparedResult.strFeatureValDesc2 = udtCompareAfterSelect.strFeatureValDesc2;
                    FACP.arrDiffData.Add(udtFACPComparedResult);

                }



                // Comparison reports share the conventional report directory with the
                // single-configuration reports.
                DirectoryInfo xmlInputDir = new DirectoryInfo("C:\\PkPackage\\MS5Reports\\PK5ReportsInput");
                if (!xmlInputDir.Exists)
                {
                    Directory.CreateDirectory("C:\\PkPackage\\MS5Reports\\PK5ReportsInput");
                }
                xmlInputDir.Refresh();
                xmlInputDir.Attributes = FileAttributes.Hidden;
                DateTime dtSerialNo = DateTime.Now;
                string strDateSerialNo = Convert.ToString(dtSerialNo);
                string temp = strDateSerialNo.Replace("/", "_");
                string strSerializationName = temp.Replace(":", "_");
                try
                {
                    try
                    {
                        // udtCustomer now holds the second customer, so the static name and phone
                        // describe the second customer, not the first.
                        strCustomerName = udtCustomer.FirstName + " " + udtCustomer.LastName;
                        strPhoneNumber = udtCustomer.PhoneNumber;
                    }
                    catch (NullReferenceException e1)
                    {
                        // Do Nothing 
                    }
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(Honeywell.Zenvefen.PKPackage.Panel.FACP));
                    // Set to 1 before serialization. Since it is static, later PKPackage
                    // serializations keep 1 until something assigns it again, for example
                    // catchCustomerDataZoneEventCodeMap, which sets 5.
                    Honeywell.Zenvefen.PKPackage.Panel.FACP.iReportType = 1;
                    // The name combines the second customer's first name with the first
                    // configuration type. With first names "A" and "B" and type "Saved", the file
                    // is "BSaved" followed by the stamp and ".xml".
                    using (FileStream fs = File.Create(xmlInputDir.FullName + "\\" + udtCustomer.FirstName + strConfigurationTypeCust1 + strSerializationName + ".xml"))
                    {
                        xmlSerializer.Serialize(fs, udtFACPForReports);
                    }
                    strXMLFileName = xmlInputDir.FullName + "\\" + udtCustomer.FirstName + strConfigurationTypeCust1 + strSerializationName + ".xml";

                }
                catch (Exception e)
                {
                    return -1;
                }
            }
            catch (Exception e2)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Addressable comparison report for two configurations. It builds and loads the first
        /// customer's panel, adds both customers' headers, copies system-information, module,
        /// detector, event-code and zone differences from the static lists on frmCompareResults,
        /// sets iReportType to 5 and writes the XML. It returns only 0 or -1.
        /// </summary>
        public int catchCustomerDataAddrDifference(int intCustomerId, string strConfigurationTypeCust1, int intSecondCustomerID, string strSecondConfType)
        {
            udtManagerAddr = new Honeywell.Zenvefen.PKPlus.Panel.Manager();
            udtFACPForReportsAddr = new Honeywell.Zenvefen.PKPlus.Panel.FACP();
            udtCustomerAddr = new Honeywell.Zenvefen.PKPlus.Panel.Customer();
            // The message is kept in a local, so callers of this method receive only the status
            // code.
            string strMessage = "";
            try
            {
                Type[] customerType = new Type[1];
                customerType[0] = typeof(Customer);
                //// use the manager to get the data from file
                udtFACPForReportsAddr.PanelRevisionText = CustomerDetail.objPanelRevision.strpanelRevisiontext;
                udtFACPForReportsAddr.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
                udtFACPForReportsAddr.intPanelType = CustomerDetail.objPanelRevision.intPanelType;

                // The firmware ID parsing and the repeated revision assignments follow the same
                // order as in catchCustomerDataAddressable.
                udtFACPForReportsAddr = Honeywell.Zenvefen.PKPlus.Panel.FacpObject.CreatePanelObject(udtFACPForReportsAddr.intPanelType, Convert.ToInt32(CustomerDetail.objPanelRevision.strFirmwareVersionID));

                udtFACPForReportsAddr.PanelRevisionText = CustomerDetail.objPanelRevision.strpanelRevisiontext;
                udtFACPForReportsAddr.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
                udtFACPForReportsAddr.intPanelType = CustomerDetail.objPanelRevision.intPanelType;

                // No configFilesExists check comes first, and only the first customer's
                // configuration is loaded. The second configuration contributes only its type and
                // customer header.
                int intResult = udtManagerAddr.getConfigurationDataFromDB(intCustomerId, Honeywell.Zenvefen.PKPlus.Panel.FACPType.Manual, strConfigurationTypeCust1, ref udtFACPForReportsAddr);

                string strReturnDate = null;

                udtFACPForReportsAddr.strConfigurationType = strConfigurationTypeCust1;

                // First customer's header is copied into the panel before the lookup below reuses
                // udtCustomerAddr.
                int intCustomerResult = udtCustomerAddr.getCustomer(ref udtCustomerAddr, intCustomerId);

                if (udtCustomerAddr.LastName != null)
                {
                    udtFACPForReportsAddr.strCustomerName = udtCustomerAddr.FirstName + " " + udtCustomerAddr.LastName;
                }
                else
                {
                    udtFACPForReportsAddr.strCustomerName = udtCustomerAddr.FirstName;
                }
                if (udtCustomerAddr.PhoneNumber != null)
                {
                    udtFACPForReportsAddr.strCustomerPhoneNumber = udtCustomerAddr.PhoneNumber;
                }
                else
                {
                    udtFACPForReportsAddr.strCustomerPhoneNumber = " ";
                }

                StringBuilder sbStreetAddress = new StringBuilder();
                if (udtCustomerAddr.Street1 != null)
                {
                    sbStreetAddress.Append(udtCustomerAddr.Street1 + " ");
                }
                if (udtCustomerAddr.Street2 != null)
                {
                    sbStreetAddress.Append(udtCustomerAddr.Street2 + " ");
                }
                if (udtCustomerAddr.State != null)
                {
                    sbStreetAddress.Append(udtCustomerAddr.State + " ");
                }
                if (udtCustomerAddr.City != null)
                {
                    sbStreetAddress.Append(udtCustomerAddr.City + " ");
                }
                if (udtCustomerAddr.ZipCode != null)
                {
                    sbStreetAddress.Append(udtCustomerAddr.ZipCode + " ");
                }
                if (sbStreetAddress.Length > 0)
                {
                    udtFACPForReportsAddr.strAddress = sbStreetAddress.ToString();
                }
                else
                {
                    udtFACPForReportsAddr.strAddress = " ";
                }

                // udtCustomerAddr is refilled with the second customer, and the first customer's
                // header has already been copied into the panel.
                intCustomerResult = udtCustomerAddr.getCustomer(ref udtCustomerAddr, intSecondCustomerID);

                udtFACPForReportsAddr.strConfigurationTypeSecond = strSecondConfType;
                if (udtCustomerAddr.LastName != null)
                {
                    udtFACPForReportsAddr.strCustomerNameSecond = udtCustomerAddr.FirstName + " " + udtCustomerAddr.LastName;
                }
                else
                {
                    udtFACPForReportsAddr.strCustomerNameSecond = udtCustomerAddr.FirstName;
                }
                if (udtCustomerAddr.PhoneNumber != null)
                {
                    udtFACPForReportsAddr.strCustomerPhoneNumberSecond = udtCustomerAddr.PhoneNumber;
                }
                else
                {
                    udtFACPForReportsAddr.strCustomerPhoneNumberSecond = " ";
                }

                StringBuilder sbStreetAddressSecond = new StringBuilder();
                if (udtCustomerAddr.Street1 != null)
                {
                    sbStreetAddressSecond.Append(udtCustomerAddr.Street1 + " ");
                }
                if (udtCustomerAddr.Street2 != null)
                {
                    sbStreetAddressSecond.Append(udtCustomerAddr.Street2 + " ");
                }
                if (udtCustomerAddr.State != null)
                {
                    sbStreetAddressSecond.Append(udtCustomerAddr.State + " ");
                }
                if (udtCustomerAddr.City != null)
                {
                    sbStreetAddressSecond.Append(udtCustomerAddr.City + " ");
                }
                if (udtCustomerAddr.ZipCode != null)
                {
                    sbStreetAddressSecond.Append(udtCustomerAddr.ZipCode + " ");
                }
                if (sbStreetAddressSecond.Length > 0)
                {
                    udtFACPForReportsAddr.strAddressSecond = sbStreetAddressSecond.ToString();
                }
                else
                {
                    udtFACPForReportsAddr.strAddressSecond = " ";
                }

                //comparison starts
                Honeywell.Zenvefen.PKPlus.Panel.FACP.arrDiffSysInfo.Clear();
                // Four of the five static diff lists are cleared here, and arrDiffSysInfo just
                // above, so this report contains only the rows copied below.
                Honeywell.Zenvefen.PKPlus.Panel.FACP.arrDiffDetectors.Clear();
                Honeywell.Zenvefen.PKPlus.Panel.FACP.arrDiffModules.Clear();
                Honeywell.Zenvefen.PKPlus.Panel.FACP.arrEventCodes.Clear();
                Honeywell.Zenvefen.PKPlus.Panel.FACP.arrDiffZones.Clear();

                // One SystemInfoV4 row is made per entry of
                // frmCompareResults.udtArrayListSystemInfo, keeping the feature value and both
                // descriptions.
                foreach (Honeywell.Zenvefen.PKPlus.Panel.SystemInformationV4 SysInfo in Honeywell.Zenvefen.PKPlus.GUI.frmCompareResults.udtArrayListSystemInfo)
                {
                    Honeywell.Zenvefen.PKPlus.Panel.FACP.SystemInfoV4 objSysInfo = new Honeywell.Zenvefen.PKPlus.Panel.FACP.SystemInfoV4();
                    objSysInfo.strFeatureDesc = SysInfo.strFeatureDesc;
                    objSysInfo.strFeatureVal = SysInfo.strFeatureVal;
                    objSysInfo.strFeatureValDesc1 = SysInfo.strFeatureValDesc1;
                    objSysInfo.strFeatureValDesc2 = SysInfo.strFeatureValDesc2;

                    Honeywell.Zenvefen.PKPlus.Panel.FACP.arrDiffSysInfo.Add(objSysInfo);
                }
                // Module rows are copied field by field into ModuleDiff, including the five zone
                // fields strZ1 to strZ5.
                foreach (Honeywell.Zenvefen.PKPlus.Panel.ModulesDetectors Modules in Honeywell.Zenvefen.PKPlus.GUI.frmCompareResults.udtArrayListModules)
                {
                    Honeywell.Zenvefen.PKPlus.Panel.FACP.ModuleDiff objModules = new Honeywell.Zenvefen.PKPlus.Panel.FACP.ModuleDiff();
                    objModules.strAddress = Modules.strAddress;
                    objModules.strCustomLabel = Modules.strCustomLabel;
                    objModules.strFile = Modules.strFile;
                    objModules.strLoop = Modules.strLoop;
                    objModules.strModorDet = Modules.strModorDet;
                    objModules.strPAS = Modules.strPAS;
                    objModules.strPresignal = Modules.strPresignal;
                    objModules.strStatus = Modules.strStatus;
                    objModules.strType = Modules.strType;
                    objModules.strVerfication = Modules.strVerfication;
                    objModules.strWalktest = Modules.strWalktest;
                    // The MNS override value is copied only when the current revision ID is 5 or
                    // 6. For example, revision 6 copies Modules.strMNSOverride, while revision 4
                    // stores an empty string.
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 6 || CustomerDetail.objPanelRevision.lngPanelRevisionID == 5)//MST
                    {
                        objModules.strMNSOverride = Modules.strMNSOverride;
                    }
                    else
                    {
                        objModules.strMNSOverride = "";
                    }
                    objModules.strZ1 = Modules.strZ1;
                    objModules.strZ2 = Modules.strZ2;
                    objModules.strZ3 = Modules.strZ3;
                    objModules.strZ4 = Modules.strZ4;
                    objModules.strZ5 = Modules.strZ5;
                    Honeywell.Zenvefen.PKPlus.Panel.FACP.arrDiffModules.Add(objModules);

                }
                // Detectors use the same ModuleDiff type and go into arrDiffDetectors.
                // strMNSOverride is never assigned for them here.
                foreach (Honeywell.Zenvefen.PKPlus.Panel.ModulesDetectors Detectors in Honeywell.Zenvefen.PKPlus.GUI.frmCompareResults.udtArrayListDetectors)
                {
                    Honeywell.Zenvefen.PKPlus.Panel.FACP.ModuleDiff objDetectors = new Honeywell.Zenvefen.PKPlus.Panel.FACP.ModuleDiff();
                    objDetectors.strAddress = Detectors.strAddress;
                    objDetectors.strCustomLabel = Detectors.strCustomLabel;
                    objDetectors.strFile = Detectors.strFile;
                    objDetectors.strLoop = Detectors.strLoop;
                    objDetectors.strModorDet = Detectors.strModorDet;
                    objDetectors.strPAS = Detectors.strPAS;
                    objDetectors.strPresignal = Detectors.strPresignal;
                    objDetectors.strStatus = Detectors.strStatus;
                    objDetectors.strType = Detectors.strType;
                    objDetectors.strVerfication = Detectors.strVerfication;
                    objDetectors.strWalktest = Detectors.strWalktest;
                    objDetectors.strZ1 = Detectors.strZ1;
                    objDetectors.strZ2 = Detectors.strZ2;
                    objDetectors.strZ3 = Detectors.strZ3;
                    objDetectors.strZ4 = Detectors.strZ4;
                    objDetectors.strZ5 = Detectors.strZ5;
                    Honeywell.Zenvefen.PKPlus.Panel.FACP.arrDiffDetectors.Add(objDetectors);
                }

                // Event-code differences come from frmCompareResults.udtArrayistEvents (name as it
                // stands) and go into the arrEventCodes list shared with
                // catchCustomerDataDiffInUpldDownload.
                foreach (Honeywell.Zenvefen.PKPlus.Panel.EventCodesDiff Events in Honeywell.Zenvefen.PKPlus.GUI.frmCompareResults.udtArrayistEvents)
                {
                    Honeywell.Zenvefen.PKPlus.Panel.FACP.EventCodeDiff objEvents = new Honeywell.Zenvefen.PKPlus.Panel.FACP.EventCodeDiff();
                    objEvents.strActive = Events.strActive;
                    objEvents.strCentralStation = Events.strCentralStation;
                    objEvents.strEventCodeDesc = Events.strEventCodeDesc;
                    objEvents.strFile = Events.strFile;
                    objEvents.strRestoral = Events.strRestoral;
                    Honeywell.Zenvefen.PKPlus.Panel.FACP.arrEventCodes.Add(objEvents);
                }

                // Zone rows carry number, type, message, enabled flag and file for each entry of
                // udtArrayListZones.
                foreach (Honeywell.Zenvefen.PKPlus.Panel.Zones zoneData in Honeywell.Zenvefen.PKPlus.GUI.frmCompareResults.udtArrayListZones)
                {
                    Honeywell.Zenvefen.PKPlus.Panel.FACP.ZonesDiff objZones = new Honeywell.Zenvefen.PKPlus.Panel.FACP.ZonesDiff();
                    objZones.strFile = zoneData.strFile;
                    objZones.strZoneEnabled = zoneData.strZoneEnabled;
                    objZones.strZoneMessage = zoneData.strZoneMessage;
                    objZones.strZoneNumber = zoneData.strZoneNumber;
                    objZones.strZoneType = zoneData.strZoneType;
                    Honeywell.Zenvefen.PKPlus.Panel.FACP.arrDiffZones.Add(objZones);
                }
                //Comparison ends
                Honeywell.Zenvefen.PKPlus.Panel.FACP.iReportType = 5;
                // iReportType was set to 5 on the static PKPlus panel type just above. A failure
                // in the directory or file steps still leaves it changed for later reports.
                DirectoryInfo xmlInputDir = new DirectoryInfo("C:\\PS-Tools\\AddressableReports\\ReportsInput");
                if (!xmlInputDir.Exists)
                {
                    Directory.CreateDirectory("C:\\PS-Tools\\AddressableReports\\ReportsInput");
                }
                xmlInputDir.Refresh();
                xmlInputDir.Attributes = FileAttributes.Hidden;
                DateTime dtSerialNo = DateTime.Now;
                string strDateSerialNo = Convert.ToString(dtSerialNo);
                string temp = strDateSerialNo.Replace("/", "_");
                string strSerializationName = temp.Replace(":", "_");
                try
                {
                    // Unlike the other report methods, strCustomerName and strPhoneNumber are not
                    // assigned here, so they keep the values from the previous call.
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(Honeywell.Zenvefen.PKPlus.Panel.FACP));
                    // Here too the second customer's first name is combined with the first
                    // configuration type, because udtCustomerAddr was refilled.
                    using (FileStream fs = File.Create(xmlInputDir.FullName + "\\" + udtCustomerAddr.FirstName + strConfigurationTypeCust1 + strSerializationName + ".xml"))
                    {
                        xmlSerializer.Serialize(fs, udtFACPForReportsAddr);
                    }
                    strXMLFileName = xmlInputDir.FullName + "\\" + udtCustomerAddr.FirstName + strConfigurationTypeCust1 + strSerializationName + ".xml";

                }
                catch (Exception e)
                {
                    // The message goes into the local strMessage only.
                    strMessage = e.Message;
                    return -1;
                }
            }
            catch (Exception e2)
            {
                strMessage = e2.Message;
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// A plain addressable report without the panel factory or date. The configuration is
        /// loaded into the constructed FACP after configFilesExists, the customer header is added,
        /// and the XML is written. iReportType is not assigned, so the value left by earlier
        /// reports is in effect when serializing.
        /// </summary>
        public int catchDifferenceInUploadDownload(int intCustomerId, string strConfigurationType, ref string strMessage)
        {
            udtManagerAddr = new Honeywell.Zenvefen.PKPlus.Panel.Manager();
            udtFACPForReportsAddr = new Honeywell.Zenvefen.PKPlus.Panel.FACP();
            udtCustomerAddr = new Honeywell.Zenvefen.PKPlus.Panel.Customer();
            try
            {
                Type[] customerType = new Type[1];
                customerType[0] = typeof(Customer);
                //// use the manager to get the data from file
                udtFACPForReportsAddr.PanelRevisionText = CustomerDetail.objPanelRevision.strpanelRevisiontext;
                udtFACPForReportsAddr.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
                udtFACPForReportsAddr.intPanelType = CustomerDetail.objPanelRevision.intPanelType;

                // A missing configuration returns -2 before anything else is loaded, as in
                // catchCustomerDataAddressable.
                if (udtManagerAddr.configFilesExists(intCustomerId, strConfigurationType) == false)
                {
                    return -2;
                }


                // This loads into the plain constructed FACP, since no factory call replaces it
                // first. Its status is not checked.
                int intResult = udtManagerAddr.getConfigurationDataFromDB(intCustomerId, Honeywell.Zenvefen.PKPlus.Panel.FACPType.Manual, strConfigurationType, ref udtFACPForReportsAddr);

                string strReturnDate = null;


                //Add the config type to udtFACP
                udtFACPForReportsAddr.strConfigurationType = strConfigurationType;

                //Also add the customer info to the udtFACP
                int intCustomerResult = udtCustomerAddr.getCustomer(ref udtCustomerAddr, intCustomerId);

                if (udtCustomerAddr.LastName != null)
                {
                    udtFACPForReportsAddr.strCustomerName = udtCustomerAddr.FirstName + " " + udtCustomerAddr.LastName;
                }
                else
                {
                    udtFACPForReportsAddr.strCustomerName = udtCustomerAddr.FirstName;
                }
                if (udtCustomerAddr.PhoneNumber != null)
                {
                    udtFACPForReportsAddr.strCustomerPhoneNumber = udtCustomerAddr.PhoneNumber;
                }
                else
                {
                    udtFACPForReportsAddr.strCustomerPhoneNumber = " ";
                }

                StringBuilder sbStreetAddress = new StringBuilder();
                if (udtCustomerAddr.Street1 != null)
                {
                    sbStreetAddress.Append(udtCustomerAddr.Street1 + " ");
                }
                if (udtCustomerAddr.Street2 != null)
                {
                    sbStreetAddress.Append(udtCustomerAddr.Street2 + " ");
                }
                // Same State-before-City order as the other addressable reports.
                if (udtCustomerAddr.State != null)
                {
                    sbStreetAddress.Append(udtCustomerAddr.State + " ");
                }
                if (udtCustomerAddr.City != null)
                {
                    sbStreetAddress.Append(udtCustomerAddr.City + " ");
                }
                if (udtCustomerAddr.ZipCode != null)
                {
                    sbStreetAddress.Append(udtCustomerAddr.ZipCode + " ");
                }
                if (sbStreetAddress.Length > 0)
                {
                    udtFACPForReportsAddr.strAddress = sbStreetAddress.ToString();
                }
                else
                {
                    udtFACPForReportsAddr.strAddress = " ";
                }

                //Set the path for storing the XML data
                DirectoryInfo xmlInputDir = new DirectoryInfo("C:\\PS-Tools\\AddressableReports\\ReportsInput");
                if (!xmlInputDir.Exists)
                {
                    Directory.CreateDirectory("C:\\PS-Tools\\AddressableReports\\ReportsInput");
                }
                xmlInputDir.Refresh();
                xmlInputDir.Attributes = FileAttributes.Hidden;
                DateTime dtSerialNo = DateTime.Now;
                string strDateSerialNo = Convert.ToString(dtSerialNo);
                string temp = strDateSerialNo.Replace("/", "_");
                string strSerializationName = temp.Replace(":", "_");
                try
                {
                    try
                    {
                        strCustomerName = udtCustomerAddr.FirstName + " " + udtCustomerAddr.LastName;
                        strPhoneNumber = udtCustomerAddr.PhoneNumber;
                        // As in the other addressable methods, the raw PhoneNumber replaces the
                        // placeholder.
                        udtFACPForReportsAddr.strCustomerPhoneNumber = strPhoneNumber;

                    }
                    catch (NullReferenceException e1)
                    {
                        // Do Nothing 
                    }
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(Honeywell.Zenvefen.PKPlus.Panel.FACP));
                    using (FileStream fs = File.Create(xmlInputDir.FullName + "\\" + udtCustomerAddr.FirstName + strConfigurationType + strSerializationName + ".xml"))
                    {
                        xmlSerializer.Serialize(fs, udtFACPForReportsAddr);
                    }
                    // Published only after the file has been written without an exception.
                    strXMLFileName = xmlInputDir.FullName + "\\" + udtCustomerAddr.FirstName + strConfigurationType + strSerializationName + ".xml";

                }
                catch (Exception e)
                {
                    // The inner failure message goes to the caller's strMessage.
                    strMessage = e.Message;
                    return -1;
                }
            }
            catch (Exception e2)
            {
                // Failures before the write step also return -1 with their message.
                strMessage = e2.Message;
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Produces the event-code and device-type map report for the "Saved" configuration. File
        /// creation is left to the manager: the panel object is built as in the other addressable
        /// methods, the existence check gates the call, and the path the manager returns is
        /// published. The result is 0, -2 when the files are absent or the manager returns 2, and
        /// exceptions from the manager calls reach the caller.
        /// </summary>
        public int getEventCodeDevMapCSData(int intCustomerId, ref bool bIsDataPresent, ref string strDate)
        {

            string fileName = "";

            // The configuration type is fixed, so this report always reads the saved
            // configuration.
            string strConfig = "Saved";

            udtManagerAddr = new Honeywell.Zenvefen.PKPlus.Panel.Manager();
            udtFACPForReportsAddr = new Honeywell.Zenvefen.PKPlus.Panel.FACP();
            // New objects are created, as in every addressable method, before the panel is built.
            udtCustomerAddr = new Honeywell.Zenvefen.PKPlus.Panel.Customer();
            Type[] customerType = new Type[1];
            customerType[0] = typeof(Customer);

            // A failure in building the panel is swallowed. The method then continues with the
            // plain FACP constructed above, without the revision values, because those assignments
            // come after the factory call.
            try
            {
                udtFACPForReportsAddr = Honeywell.Zenvefen.PKPlus.Panel.FacpObject.CreatePanelObject(CustomerDetail.objPanelRevision.intPanelType, Convert.ToInt32(CustomerDetail.objPanelRevision.strFirmwareVersionID));

                udtFACPForReportsAddr.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
                udtFACPForReportsAddr.intPanelType = CustomerDetail.objPanelRevision.intPanelType;
                udtFACPForReportsAddr.PanelRevisionText = CustomerDetail.objPanelRevision.strpanelRevisiontext;
            }
            catch (Exception e)
            {

            }
            // This check is outside any try, so an exception here propagates to the caller instead
            // of becoming -1.
            if (udtManagerAddr.configFilesExists(intCustomerId, strConfig) == false)
            {
                return -2;
            }

            // The manager builds the XML from the customer and panel, returning the file path and
            // whether any data was present through the two ref arguments.
            int intResult = udtManagerAddr.getCustomerInfoAndGenerateXmlEventCodeDevTypeMap(intCustomerId, udtFACPForReportsAddr, ref fileName, ref bIsDataPresent);
            if (intResult == 2)
            {
                // A result of 2 from the manager is treated like a missing configuration.
                return -2;
            }
            // Any other result publishes the path the manager returned, which stays an empty
            // string if the manager did not set it.
            strXMLFileName = fileName;

            return 0;
        }
    }
}
