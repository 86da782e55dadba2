/*
 * Reads and writes named values in the XML settings file. Each call takes one Mutex and reloads
 * the whole file from disk. It then selects the Vars element whose Name child equals the trimmed
 * name and treats that element's last child as the value; writers save the file straight away. Any
 * load, query or write error goes to XMLFileError, which never returns because every branch ends
 * the process.
 */
using System;
using System.IO;
using System.Xml;
using System.Windows;
using System.Windows.Controls;
using System.Threading;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing.Imaging;


namespace Welcome
{
    class XMLDatabase
    {
        /// <summary>
        /// The Mutex is unnamed, so it only orders threads of this process, and the thread holding
        /// it can take it again.
        /// </summary>
        static Mutex mutex = new Mutex();
        public static bool Already_Word_ExistencyCheck(String Varname)
        {
            mutex.WaitOne();
            bool Exists = false;
            try
            {
                XmlDocument xDoc = new XmlDocument();
                xDoc.Load(XMLFileCheck.getSettingsFilePath());
                string xpath = "Settings/Vars[Name=" + XPath_Literal(Varname.Trim()) + "]";
                XmlNode SettingVarsNode = xDoc.SelectSingleNode(xpath);

                if (SettingVarsNode != null)
                {
                    Exists = true;
                }
                else
                    Exists = false;

            }
            catch (Exception ex)
            {
                XMLFileError(ex.Message);
            }
            mutex.ReleaseMutex();
            return Exists;
        }
        /// <summary>
        /// Quotes a name as an XPath string; XPath has no escape for a quote, so a name holding an
        /// apostrophe is joined from pieces with concat().
        /// </summary>
        static string XPath_Literal(String Name)
        {
            if (!Name.Contains("'"))
                return "'" + Name + "'";
            return "concat('" + Name.Replace("'", "', \"'\", '") + "')";
        }
        static void XMLFileError(string message)
        {
           // Choosing Yes deletes the file so the restarted program regenerates it from the
           // embedded default; No exits at once.
           DialogResult Answer= System.Windows.Forms.MessageBox.Show("Invalid settings file detected.\nPress 'Yes' for repair file and press 'No' for exit.   \n\n=> Error detail: "+message, "My Voice Commander- My GoodDay Caller error message", MessageBoxButtons.YesNo);

           if (Answer == DialogResult.Yes)
           {
               try
               {
                   File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\VoiceCommanderApp\Window.xml");
                   IsDeleted = 1;
               }catch(Exception){
                   IsDeleted = 0;
               }

               if (IsDeleted == 1)
               {
                   System.Windows.Forms.MessageBox.Show("File repaired.\n, ", "My Voice Commander- My GoodDay Caller (File repair result)");
               }
               else
               {
                   System.Windows.Forms.MessageBox.Show("File repair failed.\n, ", "My Voice Commander- My GoodDay Caller (File repair result)");
               }
               // Restart launches a new instance and Exit ends this one, whether or not the delete
               // worked.
               System.Windows.Forms.Application.Restart();
               Environment.Exit(0);
           }
           else
           {
               Environment.Exit(0);
           }
        }
        /// <summary>
        /// Set only by XMLFileError: 1 after a successful delete, 0 after a failed one.
        /// </summary>
        static int IsDeleted=0;
        public static String Get_ValueOfVariable(String VariableName)
        {
            mutex.WaitOne(); String text = "";
            try{
                XmlDocument xDoc = new XmlDocument();
                xDoc.Load(XMLFileCheck.getSettingsFilePath());
                string xpath = "Settings/Vars[Name="+XPath_Literal(VariableName.Trim()) +"]";
                XmlNode SettingVarsNode = xDoc.SelectSingleNode(xpath);             

                // A missing name yields an empty string rather than an error; the value is trimmed
                // on return.
                if (SettingVarsNode != null)
                    text = SettingVarsNode.LastChild.InnerText;
                else
                    text = ""; 
                
            }catch(Exception ex)
            {
                XMLFileError(ex.Message);
            }
            mutex.ReleaseMutex();
            return text.Trim();
        }

        public static String RemoveValue_OnVariable(String VariableName)
        {
            mutex.WaitOne();
            String text = "";
            try
            {
                XmlDocument xDoc = new XmlDocument();
                xDoc.Load(XMLFileCheck.getSettingsFilePath());
                string xpath = "Settings/Vars[Name=" + XPath_Literal(VariableName.Trim()) + "]";
                XmlNode SettingVarsNode = xDoc.SelectSingleNode(xpath);
                // A missing name makes this line throw, which routes to the repair prompt instead
                // of adding the entry.
                SettingVarsNode.LastChild.InnerText = "";
                xDoc.Save(XMLFileCheck.getSettingsFilePath());
            }catch(Exception ex)
            {
                XMLFileError(ex.Message);
            }
            mutex.ReleaseMutex();
            // text is never assigned, so an empty string is always returned.
            return text;
        }

        public static String InsertValue_OnVariable(String VariableName,String Value)
        {
            mutex.WaitOne();
            String text = "";
             try
            {
                XmlDocument xDoc = new XmlDocument();
                xDoc.Load(XMLFileCheck.getSettingsFilePath());
                string xpath = "Settings/Vars[Name=" + XPath_Literal(VariableName.Trim()) + "]";
                XmlNode SettingVarsNode = xDoc.SelectSingleNode(xpath);
                // The value is stored trimmed, and only into an entry that already exists.
                SettingVarsNode.LastChild.InnerText = Value.Trim();
                xDoc.Save(XMLFileCheck.getSettingsFilePath());
            }catch(Exception ex)
            {
                XMLFileError(ex.Message);
            }

             mutex.ReleaseMutex();
            return text;
        }
    }
}
