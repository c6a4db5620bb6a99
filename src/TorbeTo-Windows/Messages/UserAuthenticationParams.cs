using System.Xml.Serialization;

namespace TorbeTo.Messages
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.alrolor.com/Sequoia/CYTERIA/Client/1_0")]
    public class UserAuthenticationParams {
        
        private UserAuthenticationMode authenticationModeField;
        
        private bool authenticationModeFieldSpecified;
        
        private string externalAuthenticationLoginField;
        
        private string externalAuthenticationModeField;
        
        private string externalAuthenticationServerURLField;
        
        private string otpExpectedCodeField;

        private string otpSmsPhoneField;

        private string otpSmsTextField;

        private Property[] propertiesField;

        private string x509ClientCertificatePEMField;

        private UserAuthenticationOrigin x509CnOriginField;

        private UserAuthenticationOrigin x509EmailOriginField;

        public UserAuthenticationParams() { }

        public UserAuthenticationParams(UserAuthenticationMode m)
		{
			this.authenticationMode = m;
		}

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public UserAuthenticationMode authenticationMode {
            get {
                return this.authenticationModeField;
            }
            set {
                this.authenticationModeField = value;
                this.authenticationModeFieldSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool authenticationModeSpecified {
            get {
                return this.authenticationModeFieldSpecified;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string externalAuthenticationLogin {
            get {
                return this.externalAuthenticationLoginField;
            }
            set {
                this.externalAuthenticationLoginField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string externalAuthenticationMode {
            get {
                return this.externalAuthenticationModeField;
            }
            set {
                this.externalAuthenticationModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string externalAuthenticationServerURL {
            get {
                return this.externalAuthenticationServerURLField;
            }
            set {
                this.externalAuthenticationServerURLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string otpExpectedCode {
            get {
                return this.otpExpectedCodeField;
            }
            set {
                this.otpExpectedCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string otpSmsPhone {
            get {
                return this.otpSmsPhoneField;
            }
            set {
                this.otpSmsPhoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string otpSmsText {
            get {
                return this.otpSmsTextField;
            }
            set {
                this.otpSmsTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("property", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public Property[] properties {
            get {
                return this.propertiesField;
            }
            set {
                this.propertiesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string x509ClientCertificatePEM {
            get {
                return this.x509ClientCertificatePEMField;
            }
            set {
                this.x509ClientCertificatePEMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public UserAuthenticationOrigin x509CnOrigin {
            get {
                return this.x509CnOriginField;
            }
            set {
                this.x509CnOriginField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public UserAuthenticationOrigin x509EmailOrigin {
            get {
                return this.x509EmailOriginField;
            }
            set {
                this.x509EmailOriginField = value;
            }
        }
    }
}
