namespace SoftwareLocker.RenreRoActivation {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PrinterInfoClient : System.ServiceModel.ClientBase<SoftwareLocker.RenreRoActivation.IPrinterInfo>, SoftwareLocker.RenreRoActivation.IPrinterInfo {
        
        public PrinterInfoClient() {
        }
        
        public PrinterInfoClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PrinterInfoClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PrinterInfoClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PrinterInfoClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public string ActivateLicense(SoftwareLocker.RenreRoActivation.ActivationInfo activationInfo) {
            return base.Channel.ActivateLicense(activationInfo);
        }
        
        public System.Threading.Tasks.Task<string> ActivateLicenseAsync(SoftwareLocker.RenreRoActivation.ActivationInfo activationInfo) {
            return base.Channel.ActivateLicenseAsync(activationInfo);
        }

        public string DeactivateLicense(SoftwareLocker.RenreRoActivation.ActivationInfo activationInfo) {
            return base.Channel.DeactivateLicense(activationInfo);
        }

        public System.Threading.Tasks.Task<string> DeactivateLicenseAsync(SoftwareLocker.RenreRoActivation.ActivationInfo activationInfo) {
            return base.Channel.DeactivateLicenseAsync(activationInfo);
        }

        public bool InsertPrinterDetails(SoftwareLocker.RenreRoActivation.PrinterInformation userInfo) {
            return base.Channel.InsertPrinterDetails(userInfo);
        }

        public System.Threading.Tasks.Task<bool> InsertPrinterDetailsAsync(SoftwareLocker.RenreRoActivation.PrinterInformation userInfo) {
            return base.Channel.InsertPrinterDetailsAsync(userInfo);
        }

        public bool InsertPrinterErrorLog(SoftwareLocker.RenreRoActivation.PrinterInformation userInfo) {
            return base.Channel.InsertPrinterErrorLog(userInfo);
        }

        public System.Threading.Tasks.Task<bool> InsertPrinterErrorLogAsync(SoftwareLocker.RenreRoActivation.PrinterInformation userInfo) {
            return base.Channel.InsertPrinterErrorLogAsync(userInfo);
        }

        public SoftwareLocker.RenreRoActivation.PrinterPasswordDetails GetPassword(string printer_serialno) {
            return base.Channel.GetPassword(printer_serialno);
        }

        public System.Threading.Tasks.Task<SoftwareLocker.RenreRoActivation.PrinterPasswordDetails> GetPasswordAsync(string printer_serialno) {
            return base.Channel.GetPasswordAsync(printer_serialno);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="RenreRoActivation.IPrinterInfo")]
    public interface IPrinterInfo {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPrinterInfo/ActivateLicense", ReplyAction="http://tempuri.org/IPrinterInfo/ActivateLicenseResponse")]
        string ActivateLicense(SoftwareLocker.RenreRoActivation.ActivationInfo activationInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPrinterInfo/ActivateLicense", ReplyAction="http://tempuri.org/IPrinterInfo/ActivateLicenseResponse")]
        System.Threading.Tasks.Task<string> ActivateLicenseAsync(SoftwareLocker.RenreRoActivation.ActivationInfo activationInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPrinterInfo/DeactivateLicense", ReplyAction="http://tempuri.org/IPrinterInfo/DeactivateLicenseResponse")]
        string DeactivateLicense(SoftwareLocker.RenreRoActivation.ActivationInfo activationInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPrinterInfo/DeactivateLicense", ReplyAction="http://tempuri.org/IPrinterInfo/DeactivateLicenseResponse")]
        System.Threading.Tasks.Task<string> DeactivateLicenseAsync(SoftwareLocker.RenreRoActivation.ActivationInfo activationInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPrinterInfo/InsertPrinterDetails", ReplyAction="http://tempuri.org/IPrinterInfo/InsertPrinterDetailsResponse")]
        bool InsertPrinterDetails(SoftwareLocker.RenreRoActivation.PrinterInformation userInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPrinterInfo/InsertPrinterDetails", ReplyAction="http://tempuri.org/IPrinterInfo/InsertPrinterDetailsResponse")]
        System.Threading.Tasks.Task<bool> InsertPrinterDetailsAsync(SoftwareLocker.RenreRoActivation.PrinterInformation userInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPrinterInfo/InsertPrinterErrorLog", ReplyAction="http://tempuri.org/IPrinterInfo/InsertPrinterErrorLogResponse")]
        bool InsertPrinterErrorLog(SoftwareLocker.RenreRoActivation.PrinterInformation userInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPrinterInfo/InsertPrinterErrorLog", ReplyAction="http://tempuri.org/IPrinterInfo/InsertPrinterErrorLogResponse")]
        System.Threading.Tasks.Task<bool> InsertPrinterErrorLogAsync(SoftwareLocker.RenreRoActivation.PrinterInformation userInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPrinterInfo/GetPassword", ReplyAction="http://tempuri.org/IPrinterInfo/GetPasswordResponse")]
        SoftwareLocker.RenreRoActivation.PrinterPasswordDetails GetPassword(string printer_serialno);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPrinterInfo/GetPassword", ReplyAction="http://tempuri.org/IPrinterInfo/GetPasswordResponse")]
        System.Threading.Tasks.Task<SoftwareLocker.RenreRoActivation.PrinterPasswordDetails> GetPasswordAsync(string printer_serialno);
    }
}
