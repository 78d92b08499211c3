using System;
using System.Xml.Serialization;
using System.IO;


namespace ZenneVik.Updater
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UpdateUrl
    {

        private string mD5Field = string.Empty;

        private string valueField = string.Empty;

        private string dstField = string.Empty;

        private bool compressedField = false;

        private string localTmpDest = string.Empty;

        private bool isFullSetup = false;
        
        private bool downloaded = false;

        private bool installed = false;


        [System.Xml.Serialization.XmlIgnore()]
        public string LocalTmpDest
        {
            get
            {
                return this.localTmpDest;
            }
            set
            {
                this.localTmpDest = value;
            }
        }


        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Dst
        {
            get
            {
                return this.dstField;
            }
            set
            {
                this.dstField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Compressed
        {
            get
            {
                return this.compressedField;
            }
            set
            {
                this.compressedField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsFullSetup
        {
            get
            {
                return this.isFullSetup;
            }
            set
            {
                this.isFullSetup = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool Downloaded
        {
            get
            {
                return this.downloaded;
            }
            set
            {
                this.downloaded = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool Installed
        {
            get
            {
                return this.installed;
            }
            set
            {
                this.installed = value;
            }
        }
    }


    [Serializable]
    public class Update
    {

        private UpdateUrl[] updateUrlField = null;

        private string versionField = string.Empty;

        private bool ocxReset = false;



        [System.Xml.Serialization.XmlElementAttribute("UpdateUrl", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public UpdateUrl[] UpdateUrl
        {
            get
            {
                return this.updateUrlField;
            }
            set
            {
                this.updateUrlField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool OcxReset
        {
            get
            {
                return this.ocxReset;
            }
            set
            {
                this.ocxReset = value;
            }
        }

        public void SerializeToFile()
        {

            System.Xml.Serialization.XmlAttributeOverrides xOver = new System.Xml.Serialization.XmlAttributeOverrides();


            using (StreamWriter sw = new StreamWriter("updater.xml"))
            {
                XmlSerializer xs = new XmlSerializer(typeof(Update), xOver);
                xs.Serialize(sw, this);
                sw.Close();
            }

        }


        public static Update DeserializeFromString(string XML)
        {
            System.Xml.Serialization.XmlAttributeOverrides xOver = new System.Xml.Serialization.XmlAttributeOverrides();

            XmlSerializer xmls = new XmlSerializer(typeof(Update), xOver);

            using (MemoryStream xmlMs = new MemoryStream())
            {
                byte[] data = System.Text.Encoding.UTF8.GetBytes(XML);
                xmlMs.Write(data, 0, data.Length);
                xmlMs.Position = 0;

                using (System.Xml.XmlTextReader xReader = new System.Xml.XmlTextReader(xmlMs))
                {
                    xReader.XmlResolver = null;

                    return xmls.Deserialize(xReader) as Update;
                   
                }

            }
        }
    }

    /// <summary>Update states tell user about the state whitch makes the updater.</summary>
    public enum UpdateStates
    {
        Checking,
        Downloading,
        Applying,
        NoUpdatesAvail,
        ApplyOCX,
        Finishing,
        StartApp,
        ErrorProgress,
        ErrorInitial
    }

}
