// Stand-in for the contract of the outside licensing service: the WCF service interface, the
// parameter names, the result codes and the DTOs that 017 exchanges with it. No licence server is
// reachable here; the service stand-in below refuses every call (no licence, no features).
using System;
using System.Collections.Generic;
using System.ServiceModel;
using FortWeb.CentralDataExternalServices.Licensing.Contract.DTOs;

namespace Licensing.Contract
{
    /// <summary>
    /// Requests and replies are protected, serialized byte arrays; LogState takes its content as
    /// plain text beside them.
    /// </summary>
    [ServiceContract]
    public interface ILicensingService
    {
        [OperationContract]
        byte[] GetCITInfo(byte[] data);

        [OperationContract]
        byte[] GetLicenseInfo(byte[] data);

        [OperationContract]
        byte[] GetDebugAccess(byte[] data);

        [OperationContract]
        byte[] GetControllerFeatures(byte[] data);

        [OperationContract]
        byte[] GetUpdateDownloadInfo(byte[] data);

        [OperationContract]
        byte[] GetExpirationDate(byte[] data);

        [OperationContract]
        byte[] GetInstallationTypes(byte[] data);

        [OperationContract]
        bool LogState(byte[] data, string content);
    }

    /// <summary>The licence server's stand-in: it holds no licence, so every call is refused.</summary>
    public class RefusingLicensingService : ILicensingService
    {
        private static FaultException Refusal()
        {
            return new FaultException("No licence: the licensing service refuses this request.");
        }

        public byte[] GetCITInfo(byte[] data) => throw Refusal();

        public byte[] GetLicenseInfo(byte[] data) => throw Refusal();

        public byte[] GetDebugAccess(byte[] data) => throw Refusal();

        public byte[] GetControllerFeatures(byte[] data) => throw Refusal();

        public byte[] GetUpdateDownloadInfo(byte[] data) => throw Refusal();

        public byte[] GetExpirationDate(byte[] data) => throw Refusal();

        public byte[] GetInstallationTypes(byte[] data) => throw Refusal();

        public bool LogState(byte[] data, string content) => throw Refusal();
    }

    /// <summary>Keys of the licensing parameters sent to and read from the service.</summary>
    public static class LicenseParams
    {
        public const string AdvancedLicensingInformation = "AdvancedLicensingInformation";
        public const string Benelink2ProductCode = "Benelink2ProductCode";
        public const string BenelinkNYProductCode = "BenelinkNYProductCode";
        public const string CIU = "CIU";
        public const string CallingApplication = "CallingApplication";
        public const string ClientName = "ClientName";
        public const string CurrentApplicationVersion = "CurrentApplicationVersion";
        public const string ExpirationDate = "ExpirationDate";
        public const string Features = "Features";
        public const string Language = "Language";
        public const string NumberOfControllers = "NumberOfControllers";
        public const string NumberOfEnterprises = "NumberOfEnterprises";
        public const string ProductCode = "ProductCode";
        public const string SID = "SID";
        public const string ServerTypeInstalled = "ServerTypeInstalled";
        public const string UserName = "UserName";
        public const string UserPassword = "UserPassword";
        public const string Version = "Version";
    }
}

namespace FortWeb.CentralDataExternalServices.Licensing.Contract
{
    /// <summary>Outcome codes of a developer-key check.</summary>
    public enum GetFeaturesComputeResult
    {
        NotFoundOnFortWeb,
        DevKeyIsUsingPollutionKey
    }
}

namespace FortWeb.CentralDataExternalServices.Licensing.Contract.DTOs
{
    /// <summary>The request for the information held on a CIT (developer key).</summary>
    [Serializable]
    public class CITInfo
    {
        public string ApplicationLanguage { get; set; }
        public string CurrentApplicationVersion { get; set; }
        public string CIU { get; set; }
        public string SID { get; set; }
        public string CallingApplication { get; set; }
        public string CIT { get; set; }
    }

    [Serializable]
    public class ReturnLstCIT
    {
        public List<string> LstCIT { get; set; }
    }

    [Serializable]
    public class LicensingMessage
    {
    }

    [Serializable]
    public class MessageBus
    {
        public IList<LicensingMessage> Messages { get; set; }
    }

    /// <summary>A reply: its object, and the messages the service sent with it.</summary>
    [Serializable]
    public class LicensingResponse<T>
    {
        public T Object { get; set; }
        public MessageBus MessageBus { get; set; }
    }
}
