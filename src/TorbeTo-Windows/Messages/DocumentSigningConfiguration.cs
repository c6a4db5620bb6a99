using System.Xml.Serialization;

namespace TorbeTo.Messages
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.alrolor.com/Sequoia/CYTERIA/Client/1_0")]
    public class DocumentSigningConfiguration {
        
        private DocumentData documentField;
        
        private DocumentData[] appendicesField;
        
        private PdfDocumentSigningOptions pdfSigningOptionsField;
        
        private XmlDocumentSigningOptions xmlSigningOptionsField;

        protected internal void validate()
        {
            if (document == null)
                throw new IllegalArgumentException("Document member of DocumentSigningConfiguration is null");
            
            document.validate();
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DocumentData document {
            get {
                return this.documentField;
            }
            set {
                this.documentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("appendix", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public DocumentData[] appendices {
            get {
                return this.appendicesField;
            }
            set {
                this.appendicesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PdfDocumentSigningOptions pdfSigningOptions {
            get {
                return this.pdfSigningOptionsField;
            }
            set {
                this.pdfSigningOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public XmlDocumentSigningOptions xmlSigningOptions {
            get {
                return this.xmlSigningOptionsField;
            }
            set {
                this.xmlSigningOptionsField = value;
            }
        }
    }
}
