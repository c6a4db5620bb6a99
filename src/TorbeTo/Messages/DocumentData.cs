using System;
using System.Xml.Serialization;
using TorbeTo.MethodExtensions;

namespace TorbeTo.Messages
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.alrolor.com/Sequoia/CYTERIA/Client/1_0")]
    public class DocumentData {

        [XmlIgnore]
        public DocumentContent content { get; set; }
        
        private string filenameField;
        
        private string descriptionField;
        
        private DigestAlgoId digestAlgoIdField;
        
        private bool digestAlgoIdFieldSpecified;
        
        private byte[] digestValueField;
        
        private DataType typeField;
        
        private bool typeFieldSpecified;
        
        private string contentIdField;

        public DocumentData() { }

        public DocumentData(DataType t)
		{
			this.type = t;
		}

        protected internal void validate()
        {
            if (filename == null)
                throw new IllegalArgumentException("Member filename of DocumentData is null");
            
            switch(type)
			{
                case DataType.FILE:
                case DataType.SIGNATURE:
                    if (content == null)
                        throw new IllegalArgumentException("DocumentData for file '" + filename + "' has no content");
				
                    content.validate(filename);
                    break;
                case DataType.DIGEST:
                    if (digestValue == null)
                        throw new IllegalArgumentException("DocumentData for file '" + filename + "' has no digest value");
                    break;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string filename {
            get {
                return this.filenameField;
            }
            set {
                this.filenameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DigestAlgoId digestAlgoId {
            get {
                return this.digestAlgoIdField;
            }
            set {
                this.digestAlgoIdField = value;
                this.digestAlgoIdFieldSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool digestAlgoIdSpecified {
            get {
                return this.digestAlgoIdFieldSpecified;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] digestValue {
            get {
                return this.digestValueField;
            }
            set {
                this.digestValueField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DataType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.typeFieldSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified {
            get {
                return this.typeFieldSpecified;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string contentId {
            get {
                return this.contentIdField;
            }
            set {
                this.contentIdField = value;
            }
        }
    }
}
