/*
 * Reads customer records and one customer's saved zone list for callers. Each method returns null
 * when the data call reports a nonzero result or throws, and puts the exception text in
 * strErrorMsg.
 */
using System;
using System.Collections;
using Honeywell.Zenvefen.PKPackage.Panel;

namespace Honeywell.Zenvefen.PKPackage.Interfaces
{

    /// <summary>
    /// strErrorMsg is set on failure but never cleared, so after a later success it can still hold
    /// an older message.
    /// </summary>
    public class APInterfaces
    {
        // String for Exception.
        public string strErrorMsg = String.Empty;

        public ArrayList getCustomerData()
        {
            ArrayList customerData = new ArrayList();
            Customer customerDB = new Customer();

            try
            {
                int numRowsEffected = customerDB.getCustomer(ref customerData);
                // A nonzero return from getCustomer is treated as failure, so null is returned
                // even if customerData was filled.
                if (numRowsEffected != 0)
                    return null;
                else
                    return customerData;
            }
            catch (Exception exc)
            {
                strErrorMsg = exc.Message.ToString();
                return null;
            }
        }

        public IOZone[] getZoneData(int intCustomerID)
        {
            FACP facp = new FACP();
            facp.intRevisionID = 1; // the conventional panel revision, as the other readers of a configuration set it
            Manager mgrDB = new Manager();
            try
            {
                // This string is passed to getConfigurationData as the kind of configuration to
                // load.
                string strInOut = "Saved";
                int numRowsEffected = mgrDB.getConfigurationData(intCustomerID, strInOut, ref facp);
                if (numRowsEffected != 0)
                    return null;

                // Only the zone array is returned; the rest of the loaded configuration is
                // dropped.
                return facp.ConfigData.inputOutput.zone;
            }
            catch (Exception exc)
            {
                strErrorMsg = exc.Message.ToString();
                return null;
            }
        }
    }

}
