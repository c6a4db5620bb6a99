using System;

namespace TorbeTo
{
    // Various Error/Exception codes
    public class ErrorCodes
    {
        // SOAP code recognized when a SOAP Fault has been received but is not belonging to CYTERIA Error Codes
        public const string ERROR_REALM_CONNECTOR = "CONNECTOR";

        // Various error codes returned by the CYTERIA
        public const string ERROR_CODE_ACCESS_DENIED = "ACCESS_DENIED";
        /// <summary>
        /// These are const, so the literals are copied into callers at compile time; changing one
        /// requires rebuilding the code that uses it.
        /// </summary>
        public const string ERROR_CODE_CANNOT_EXECUTE = "CANNOT_EXECUTE";
        public const string ERROR_CODE_CONSTRAINT_VIOLATION = "CONSTRAINT_VIOLATION";
        public const string ERROR_CODE_INTERNAL_ERROR = "INTERNAL_ERROR";
        public const string ERROR_CODE_AUTHENTICATION = "AUTHENTICATION";
        public const string ERROR_CODE_INCORRECT_MESSAGE = "INCORRECT_MESSAGE";
    }
}
