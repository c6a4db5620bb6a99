using System.Xml.Serialization;

namespace TorbeTo.Messages
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.alrolor.com/Sequoia/CYTERIA/Client/1_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.alrolor.com/Sequoia/CYTERIA/Client/1_0", IsNullable=false)]
    public class PersonalSignatureDirectRequest {
        
        private string operationIdField;
        
        private PersonalSignatureRequest requestField;
        
        private ApprovalData approvalDataField;

        public PersonalSignatureDirectRequest()
        {
        }

        public PersonalSignatureDirectRequest(PersonalSignatureRequest request, ApprovalData approval)
        {
            this.approvalData = approval;
            this.request = request;
        }

        public PersonalSignatureDirectRequest(string operationId, ApprovalData approval)
        {
            this.operationId = operationId;
            this.approvalData = approval;
        }

        protected internal void validate()
        {
            if (request != null)
                request.validate();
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
        public PersonalSignatureRequest request {
            get {
                return this.requestField;
            }
            set {
                this.requestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ApprovalData approvalData {
            get {
                return this.approvalDataField;
            }
            set {
                this.approvalDataField = value;
            }
        }
    }
}
