using System.Xml.Serialization;
using System.Collections.Generic;
using TorbeTo.Interfaces;

namespace TorbeTo.Messages
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.alrolor.com/Sequoia/CYTERIA/Client/1_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.alrolor.com/Sequoia/CYTERIA/Client/1_0", IsNullable=false)]
    public class PersonalSignatureRequest : HasDocumentDatas
    {
        private string appIdField;

        private string servIdField;

        private string spareIdField;

        private string operationIdField;

        private string recordIdField;

        private string raNameField;

        private string returnUrlField;

        private bool finalOperationField;

        private int operationExpirationDelayField;

        private bool operationExpirationDelayFieldSpecified;

        private int withdrawalPeriodField;

        private bool withdrawalPeriodFieldSpecified;

        private UserNotificationMode userNotificationModeField;

        private bool userNotificationModeFieldSpecified;

        private string archivingKeyword1Field;

        private string archivingKeyword2Field;

        private string archivingKeyword3Field;

        private string archivingKeyword4Field;

        private string archivingKeyword5Field;

        private string userEmailField;

        private string userNameField;

        private string certSubjectOU3Field;

        private string certSubjectOU4Field;

        private string certSubjectOU5Field;

        private UserAttribute[] userAttributesField;

        private DocumentSigningConfiguration mainSigningConfigurationField;

        private DocumentSigningConfiguration[] otherSigningConfigurationsField;

        private UserAuthenticationParams userAuthenticationParamsField;

        private Property[] propertiesField;

        private CustomParameter[] customParametersField;

        public PersonalSignatureRequest(string appId, string servId, string spareId) : this()
        {
            this.appId = appId;
            this.servId = servId;
            this.spareId = spareId;

            this.operationId = new OperationId(appId, servId, spareId).ToString();
        }

        public List<DocumentData> getAllDocumentDatas()
        {
            List<DocumentData> datas = new List<DocumentData>();

            if (mainSigningConfiguration != null && mainSigningConfiguration.document != null)
            {
                if (mainSigningConfiguration.document.type != DataType.NONE)
                    datas.Add(mainSigningConfiguration.document);

                if (mainSigningConfiguration.appendices != null)
                    datas.AddRange(mainSigningConfiguration.appendices);
            }

            if (otherSigningConfigurations != null)
            {
                foreach (var d in otherSigningConfigurations)
                {
                    if (d.document.type != DataType.NONE)
                        datas.Add(d.document);

                    if (d.appendices != null)
                        datas.AddRange(d.appendices);
                }
            }

            return datas;
        }

        protected internal void validate()
        {
            if (mainSigningConfiguration == null)
                throw new IllegalArgumentException("Member mainSigningConfiguration cannot be null");

            mainSigningConfiguration.validate();

            if (otherSigningConfigurations != null)
            {
                foreach (DocumentSigningConfiguration sign in otherSigningConfigurations)
                {
                    if(sign != null)
                        sign.validate();
                }
            }
        }

        public PersonalSignatureRequest()
        {
            this.finalOperationField = true;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string appId
        {
            get
            {
                return this.appIdField;
            }
            set
            {
                this.appIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string servId
        {
            get
            {
                return this.servIdField;
            }
            set
            {
                this.servIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string spareId
        {
            get
            {
                return this.spareIdField;
            }
            set
            {
                this.spareIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string operationId {
            get {
                return this.operationIdField;
            }
            set {
                this.operationIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string recordId {
            get {
                return this.recordIdField;
            }
            set {
                this.recordIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string raName {
            get {
                return this.raNameField;
            }
            set {
                this.raNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string returnUrl {
            get {
                return this.returnUrlField;
            }
            set {
                this.returnUrlField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool finalOperation {
            get {
                return this.finalOperationField;
            }
            set {
                this.finalOperationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int operationExpirationDelay {
            get {
                return this.operationExpirationDelayField;
            }
            set {
                this.operationExpirationDelayField = value;
                this.operationExpirationDelayFieldSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operationExpirationDelaySpecified {
            get {
                return this.operationExpirationDelayFieldSpecified;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int withdrawalPeriod {
            get {
                return this.withdrawalPeriodField;
            }
            set {
                this.withdrawalPeriodField = value;
                this.withdrawalPeriodFieldSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool withdrawalPeriodSpecified {
            get {
                return this.withdrawalPeriodFieldSpecified;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public UserNotificationMode userNotificationMode {
            get {
                return this.userNotificationModeField;
            }
            set {
                this.userNotificationModeField = value;
                this.userNotificationModeFieldSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool userNotificationModeSpecified {
            get {
                return this.userNotificationModeFieldSpecified;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string archivingKeyword1 {
            get {
                return this.archivingKeyword1Field;
            }
            set {
                this.archivingKeyword1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string archivingKeyword2 {
            get {
                return this.archivingKeyword2Field;
            }
            set {
                this.archivingKeyword2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string archivingKeyword3 {
            get {
                return this.archivingKeyword3Field;
            }
            set {
                this.archivingKeyword3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string archivingKeyword4 {
            get {
                return this.archivingKeyword4Field;
            }
            set {
                this.archivingKeyword4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string archivingKeyword5 {
            get {
                return this.archivingKeyword5Field;
            }
            set {
                this.archivingKeyword5Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userEmail {
            get {
                return this.userEmailField;
            }
            set {
                this.userEmailField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string certSubjectOU3 {
            get {
                return this.certSubjectOU3Field;
            }
            set {
                this.certSubjectOU3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string certSubjectOU4 {
            get {
                return this.certSubjectOU4Field;
            }
            set {
                this.certSubjectOU4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string certSubjectOU5 {
            get {
                return this.certSubjectOU5Field;
            }
            set {
                this.certSubjectOU5Field = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("userAttribute", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public UserAttribute[] userAttributes {
            get {
                return this.userAttributesField;
            }
            set {
                this.userAttributesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DocumentSigningConfiguration mainSigningConfiguration {
            get {
                return this.mainSigningConfigurationField;
            }
            set {
                this.mainSigningConfigurationField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("otherSigningConfiguration", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public DocumentSigningConfiguration[] otherSigningConfigurations {
            get {
                return this.otherSigningConfigurationsField;
            }
            set {
                this.otherSigningConfigurationsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public UserAuthenticationParams userAuthenticationParams {
            get {
                return this.userAuthenticationParamsField;
            }
            set {
                this.userAuthenticationParamsField = value;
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

        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("parameter", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public CustomParameter[] customParameters {
            get {
                return this.customParametersField;
            }
            set {
                this.customParametersField = value;
            }
        }
    }
}
