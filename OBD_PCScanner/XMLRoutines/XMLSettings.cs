using System;
using System.IO;
using System.Xml.Serialization;

namespace XMLRoutines
{
    /// <summary>
    /// Клас для збереження та зчитування настройок в файл XML
    /// </summary>
    public abstract class XMLSettings
    {
        #region Methods

        public void SaveSettings(string FName)
        {           
            // GetType gives the runtime type, so derived fields are serialized and the root
            // element is named after the derived class.
            XmlSerializer XML = new XmlSerializer(GetType());
            // Overwrites any existing file; if Serialize throws, the writer is not closed.
            StreamWriter OutFile = new StreamWriter(FName, false);

            XML.Serialize(OutFile, this);
            OutFile.Close();
        }
        public static XMLSettings LoadSettings(string FName, Type AType)
        {
            XmlSerializer XML = new XmlSerializer(AType);            
            // FileShare.Read lets other readers open the file at the same time; a missing file
            // throws.
            FileStream InFile = new FileStream(FName, FileMode.Open, FileAccess.Read, FileShare.Read);
            XMLSettings Res;
            try
            {
                Res = (XMLSettings)XML.Deserialize(InFile);
            }
            finally
            {
                // Closed even when the file does not deserialize, so it is not left locked.
                InFile.Close();
            }

            // Runs after the stream is closed, so overrides may act on the loaded values.
            Res.AfterLoadSettings();

            return Res;
        }
        
        /// <summary>
        /// Можна переопределити для для обробки/налаштування даних після структури з файлу
        /// </summary>
        protected virtual void AfterLoadSettings() { }

        #endregion
    }
}
