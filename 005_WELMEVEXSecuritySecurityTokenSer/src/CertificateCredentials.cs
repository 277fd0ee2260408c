/*
 * Supplies client-certificate credentials for token requests to the STS. The constructor reads the
 * certificate file name and password from appSettings. CreateFactory then builds a WS-Trust
 * channel factory for the "STSCertificateAuthClient" endpoint, aimed at the given server, with
 * that certificate attached.
 */
using Microsoft.IdentityModel.Claims;
using Microsoft.IdentityModel.Protocols.WSTrust;
using System;
using System.Configuration;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;

namespace WELMEVEX.Security.SecurityTokenService.Client
{
    public class CertificateCredentials : IBAFCredentials
    {
        public CertificateCredentials()
        {
            // These are read only once, at construction, so setting the properties afterwards
            // overrides them for later CreateFactory calls.
            IdentityCertificateFile = ConfigurationManager.AppSettings["IdentityCertificateFile"];
            IdentityCertificatePassword = ConfigurationManager
                .AppSettings["IdentityCertificatePassword"];
        }

        public string IdentityCertificateFile { get; set; }

        public string IdentityCertificatePassword { get; set; }

        public WSTrustChannelFactory CreateFactory(string ServerAddress)
        {
            var endpoint = new EndpointAddress(
                AddressConfigurationHelper.GenerateAddress(
                    "STSCertificateAuthClient", ServerAddress));

            var fact = new WSTrustChannelFactory("STSCertificateAuthClient", endpoint);
            // The file path is resolved against the application base directory, and the
            // certificate is loaded again on each CreateFactory call.
            var cert = new X509Certificate2(Path.Combine(
                new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).FullName,
                IdentityCertificateFile),
                IdentityCertificatePassword,
                X509KeyStorageFlags.Exportable);

            fact.Credentials.ClientCertificate.Certificate = cert;

            return fact;
        }

        /// <summary>
        /// When true, the identity clients build claims principals, record the session id and push
        /// principal changes through ClientContext; subclasses may override it to opt out.
        /// </summary>
        public virtual bool ShouldManagePrincipal => true;
    }
}
