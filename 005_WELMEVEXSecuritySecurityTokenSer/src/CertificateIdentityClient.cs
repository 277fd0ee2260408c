/*
 * Binds the generic identity client to CertificateCredentials, which the parameterless base
 * constructor creates from appSettings.
 */
namespace WELMEVEX.Security.SecurityTokenService.Client
{
    public class CertificateIdentityClient : GenericIdentityClient<CertificateCredentials>
    {
        public CertificateIdentityClient()
        {
        }
    }
}
