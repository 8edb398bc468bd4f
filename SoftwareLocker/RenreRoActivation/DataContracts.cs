using System.Runtime.Serialization;

namespace SoftwareLocker.RenreRoActivation
{
    /// <summary>
    /// The data contracts of the activation service that Reference.cs names (the generated part
    /// that is missing), with the members the registration dialog sets.
    /// </summary>
    [DataContract]
    public class ActivationInfo
    {
        [DataMember]
        public string SerialNo { get; set; }
        [DataMember]
        public string ActivationStatus { get; set; }
        [DataMember]
        public string FirstName { get; set; }
        [DataMember]
        public string LastName { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string CompanyName { get; set; }
        [DataMember]
        public string SoftCode { get; set; }
    }

    [DataContract]
    public class PrinterInformation
    {
    }

    [DataContract]
    public class PrinterPasswordDetails
    {
    }
}
