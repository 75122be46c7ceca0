/*
 * Writes display names into a panel's record-of-completion annunciator list, and compares
 * installed and tested quantity strings for the exception report. The panel's class or revision
 * picks the naming scheme. FillAnnunciators fills up to three ranges of the list in order: ACS
 * addresses, then primary annunciator bus addresses, then secondary bus addresses. When the list
 * is already long enough, it renames existing entries in place; otherwise it appends new ones. So
 * a first call builds the list and later calls rename it. Each bus range gets one name per four
 * elements of its address array.
 */
using System;
using System.Data.Common;
using System.Xml.Serialization;
using System.Xml.Schema;
using Honeywell.Zenvefen.NFPA;
using Honeywell.Zenvefen.PKPlus.Panel;
using Zenvefen = Honeywell.Zenvefen;
using Microsoft.Win32;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        /// <summary>
        /// Method to fill ANN name with ACS, Primary or Secondary ANN bus address based on the panel type
        /// </summary>
        public int FillAnnunciators(ref FACP objFacp)
        {
            // Returns 0 after naming. A panel that matches none of the three branches also returns
            // 0, with its list left untouched. Any exception, for example from a null list, is
            // caught and returned as -1.
            try
            {

                string strPrimaryName = "Primary ANN Bus Address ";
                string strSecondaryName = "Secondary ANN Bus Address ";
                Zenvefen.NFPA.Annunciator objAnnunciator = null;
                int iAnnClusterIndex;
                // Branches are tried in order and the first match wins. A Facp9200, or any panel
                // with revision P2UL, gets all three ranges even if it would also match a later
                // test.
                if (objFacp is Facp9200 || objFacp.PanelRevisionId == PanelRevision.P2UL)
                {
                    // The ACS range has one entry fewer than the annunciator module array. With 9
                    // modules, names ACS Address 1 to 8 go into indices 0 to 7.
                    for (int i = 0; i < objFacp.systemConfigData.optionalModules.annunciators.Length - 1; i++)
                    {
                        objAnnunciator = new Zenvefen.NFPA.Annunciator();
                        objAnnunciator.annDescription.strFeatureValue = "ACS Address " + (i + 1);
                        // Entries are renamed in place only when the list already holds at least
                        // as many entries as there are modules; otherwise each name is appended,
                        // which is how an empty list gets built.
                        if (objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn.Count >= objFacp.systemConfigData.optionalModules.annunciators.Length)
                        {
                            objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn[i].annDescription.strFeatureValue = objAnnunciator.annDescription.strFeatureValue;
                        }
                        else
                        {
                            objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn.Add(objAnnunciator);
                        }
                    }
                    iAnnClusterIndex = 0;
                    // Primary names start right after the ACS range, at index Length - 1, which is
                    // 8 for 9 modules.
                    iAnnClusterIndex = objFacp.systemConfigData.optionalModules.annunciators.Length - 1;

                    for (int i = 0; i < objFacp.systemConfigData.annBus.annAddress.Length / 4; i++)
                    {
                        objAnnunciator = new Zenvefen.NFPA.Annunciator();
                        objAnnunciator.annDescription.strFeatureValue = strPrimaryName + (i + 1);
                        // The overwrite test expects eight primary slots after the ACS range. With
                        // 9 modules and 8 primary names, a list of 16 or more entries is renamed
                        // at indices 8 to 15, while a shorter list gets the names appended at its
                        // end.
                        if (objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn.Count >= objFacp.systemConfigData.optionalModules.annunciators.Length + 7)
                        {
                            objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn[iAnnClusterIndex].annDescription.strFeatureValue = objAnnunciator.annDescription.strFeatureValue;
                            // The cursor advances only on overwrite; appended entries always land
                            // at the end of the list.
                            iAnnClusterIndex++;
                        }
                        else
                        {
                            objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn.Add(objAnnunciator);
                        }
                    }

                    iAnnClusterIndex = 0;
                    // Secondary names start at Length + 7, past the eight primary slots. They are
                    // overwritten only when the list holds at least Length + 15 entries, which is
                    // 24 for 9 modules.
                    iAnnClusterIndex = objFacp.systemConfigData.optionalModules.annunciators.Length + 7;

                    for (int i = 0; i < objFacp.systemConfigData.annBus.secondaryaAnnAddress.Length / 4; i++)
                    {
                        objAnnunciator = new Zenvefen.NFPA.Annunciator();
                        objAnnunciator.annDescription.strFeatureValue = strSecondaryName + (i + 1);
                        if (objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn.Count >= objFacp.systemConfigData.optionalModules.annunciators.Length + 15)
                        {
                            objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn[iAnnClusterIndex].annDescription.strFeatureValue = objAnnunciator.annDescription.strFeatureValue;
                            iAnnClusterIndex++;
                        }
                        else
                        {
                            objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn.Add(objAnnunciator);
                        }
                    }
                }
                else if (objFacp is Facp9050 || objFacp.PanelRevisionId == PanelRevision.P1Flex)
                {
                    // This branch names only primary bus addresses, one per four module-array
                    // elements. For example, 32 elements give Primary ANN Bus Address 1 to 8 at
                    // indices 0 to 7, renamed in place once the list has at least 8 entries.
                    for (int i = 0; i < objFacp.systemConfigData.optionalModules.annunciators.Length / 4; i++)
                    {
                        objAnnunciator = new Zenvefen.NFPA.Annunciator();
                        objAnnunciator.annDescription.strFeatureValue = strPrimaryName + (i + 1);
                        if (objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn.Count >= objFacp.systemConfigData.optionalModules.annunciators.Length / 4)
                        {
                            objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn[i].annDescription.strFeatureValue = objAnnunciator.annDescription.strFeatureValue;
                        }
                        else
                        {
                            objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn.Add(objAnnunciator);
                        }
                    }
                }
                else if (objFacp is Facp9600 || objFacp.PanelRevisionId == PanelRevision.P2NL)
                {
                    // Same ACS and primary layout as the first branch, but with no secondary
                    // range, and the ACS overwrite threshold here is Length - 1 rather than
                    // Length.
                    for (int i = 0; i < objFacp.systemConfigData.optionalModules.annunciators.Length - 1; i++)
                    {
                        objAnnunciator = new Zenvefen.NFPA.Annunciator();
                        objAnnunciator.annDescription.strFeatureValue = "ACS Address " + (i + 1);
                        if (objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn.Count >= objFacp.systemConfigData.optionalModules.annunciators.Length - 1)
                        {
                            objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn[i].annDescription.strFeatureValue = objAnnunciator.annDescription.strFeatureValue;
                        }
                        else
                        {
                            objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn.Add(objAnnunciator);
                        }
                    }

                    iAnnClusterIndex = 0;
                    iAnnClusterIndex = objFacp.systemConfigData.optionalModules.annunciators.Length - 1;
                    for (int i = 0; i < objFacp.systemConfigData.annBus.annAddress.Length / 4; i++)
                    {
                        objAnnunciator = new Zenvefen.NFPA.Annunciator();
                        objAnnunciator.annDescription.strFeatureValue = strPrimaryName + (i + 1);
                        if (objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn.Count >= objFacp.systemConfigData.optionalModules.annunciators.Length + 7)
                        {
                            objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn[iAnnClusterIndex].annDescription.strFeatureValue = objAnnunciator.annDescription.strFeatureValue;
                            iAnnClusterIndex++;
                        }
                        else
                        {
                            objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn.Add(objAnnunciator);
                        }
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        #region "Exception Report"

        // valid input for strQuantityInstalled ,strQuantityTested is "" or Positive number
        private bool IsTestedGreaterThanInstalled(string strQuantityInstalled, string strQuantityTested)
        {
            // Treats null or empty as zero and parses the rest with Convert.ToInt32. It returns
            // true only when tested strictly exceeds installed: installed "" and tested "3" gives
            // 3 > 0, true, while "5" and "5" gives false. Any parse failure, such as non-numeric
            // text or a value beyond the int range, is caught and returns false.
            try
            {
                int iQuantityTested = 0;
                int iQuantityInstalled = 0;
                if (strQuantityTested != null && strQuantityTested != String.Empty)
                {
                    iQuantityTested = Convert.ToInt32(strQuantityTested);
                }
                if (strQuantityInstalled != null && strQuantityInstalled != String.Empty)
                {
                    iQuantityInstalled = Convert.ToInt32(strQuantityInstalled);
                }
                if (iQuantityTested > iQuantityInstalled)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion
    }
}
