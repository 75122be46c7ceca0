/*
 * Sets one appSettings entry in an XML config file from the command line. Main takes a path, a key
 * and a value, echoes them and calls WriteSetting. It returns 0 on success, 1 when there are no
 * arguments, and -1 on any exception. WriteSetting loads the file and finds the first matching add
 * element under the first appSettings node. It updates that element's value or appends a new one,
 * then saves over the same path.
 */
using System;
using System.Xml;

namespace Honeywell.Zenvefen.PKPackage.Configuration
{
  public class AppConfiguration
  {
    #region constructors

    public AppConfiguration()
    {
    }

    #endregion


    /// <summary>
    /// This does all the work for writing to the config file
    /// </summary>
    /// <param name="key">string to key value to search for</param>
    /// <param name="value">string to write value to be written</param>
    public static void WriteSetting(string strConfigFilePath, string key, string value)
    {
      try
      {
        string configFilePath = strConfigFilePath;

        XmlDocument doc = new XmlDocument();
        // A null resolver stops the loader from fetching external DTDs or entities the file
        // references.
        doc.XmlResolver = null;

        doc.Load(configFilePath);
        // The "//" path matches at any depth, and only the first appSettings node in document
        // order is edited.
        XmlNode appSettingsNode = doc.SelectSingleNode("//appSettings");
        if (appSettingsNode == null)
            throw new InvalidOperationException("appSettings section not found in config file.");

        // Retrieve the node with the appropriate key
        XmlElement addElem = null;
        // Only direct add children are checked, and the loop stops at the first match, so later
        // duplicates keep their old values.
        foreach (XmlNode node in appSettingsNode.SelectNodes("add"))
        {
          XmlElement candidate = node as XmlElement;
          if (candidate != null && candidate.GetAttribute("key") == (key ?? string.Empty))
          {
            addElem = candidate;
            break;
          }
        }
        //find the switch
        if (addElem != null)
          addElem.SetAttribute("value", value);
        else
        {
          // The new entry goes after all existing children of appSettings.
          addElem = doc.CreateElement("add");
          addElem.SetAttribute("key", key);
          addElem.SetAttribute("value", value);
          appSettingsNode.AppendChild(addElem);
        }
        //save the node
        doc.Save(configFilePath);
      }
      catch (Exception ex)
      {
         string error = ex.Message.ToString();
         // A bare throw keeps the original stack trace for Main's catch.
         throw;
      }
    }
  }

  class MainClass
  {
    static int Main(string[] args)
    {
      // One or two arguments pass this check and then fail when args is indexed below, giving -1.
      if (args.Length == 0)
      {
        Console.WriteLine("Please enter string arguments. ");
        Console.WriteLine("Usage: AppConfiguration <Path & filename> <Key> <Value>");
        Console.WriteLine("E.g.: AppConfiguration 'c:\\Application\\App.config' 'Key' 'value'");
        return 1;
          
      }
      else
      {
        try
        {
          Console.WriteLine("{0}" + " " + "{1}"+ " " + "{2}", args[0], args[1], args[2]);
          AppConfiguration.WriteSetting(args[0], args[1], args[2]);
          Console.WriteLine("Configuration settings written successfully!");
          return 0;
        }
        catch
        {
          // Every failure lands here, including a missing file, an absent appSettings section and
          // too few arguments.
          Console.WriteLine("Please enter valid string arguments. ");
          Console.WriteLine("Usage: AppConfiguration <Key> <Value>");
          return -1;
        }
      }

    }

  }
}
