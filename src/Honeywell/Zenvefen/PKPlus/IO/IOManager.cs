/*
 * Inserts or updates one key/value entry in the appSettings section of the running program's
 * .config file by loading the file as XML, editing it and saving it back. Any exception, including
 * a missing file or a missing appSettings element, becomes a return value of -1.
 */
using System;
using System.Xml;


namespace Honeywell.Zenvefen.PKPlus.IO
{
    public class IOManager
    {
        #region Methods
        /// <summary>
        /// add a name/value pair to the application configuration (*.exe.config) file
        /// </summary>
        /// <param name="strKey">kye name</param>
        /// <param name="value">value to be assigned to the key</param>
        /// <returns>-1 if there is a failure, 0 if succeeded</returns>
        public static int writeConfigSettings(string strKey, string value)
        {
            try
            {
                // The path is the entry assembly's location with ".config" appended, for example
                // C:\app\Tool.exe becomes C:\app\Tool.exe.config.
                string strFile = System.Reflection.Assembly.GetEntryAssembly().Location + ".config";

                XmlDocument Doc = new XmlDocument();
                // With no resolver, loading does not fetch external resources such as DTDs or
                // entities that the file refers to.
                Doc.XmlResolver = null;
                Doc.Load(strFile);

                XmlNode nodeAppSetting = Doc.SelectSingleNode("//appSettings");
                if (null == nodeAppSetting)
                    throw new InvalidOperationException("");

                XmlElement ElemFound = null;
                foreach (XmlNode nodeAdd in nodeAppSetting.SelectNodes("add"))
                {
                    XmlElement elemAdd = nodeAdd as XmlElement;
                    // A null key is compared as an empty string, and the first matching add
                    // element is the one updated.
                    if (null != elemAdd && elemAdd.HasAttribute("key") && elemAdd.GetAttribute("key") == (strKey ?? string.Empty))
                    {
                        ElemFound = elemAdd;
                        break;
                    }
                }
                if (null != ElemFound)
                    ElemFound.SetAttribute("value", value);
                else
                {
                    XmlElement nodeNewKey = Doc.CreateElement("add");

                    nodeNewKey.SetAttribute("key", strKey);
                    nodeNewKey.SetAttribute("value", value);

                    nodeAppSetting.AppendChild(nodeNewKey);
                }

                Doc.Save(strFile);
                return 0;

            }
            catch (Exception)
            {
                return -1;
            }
        }
        #endregion
    }
}
