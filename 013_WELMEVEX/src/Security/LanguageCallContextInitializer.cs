/*
 * Before each service operation runs, sets the thread's culture and UI culture from the current
 * principal's language, and leaves them unchanged when no language is present.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.Threading;
using WELMEVEX.Security.SecurityTokenService.Common.Extensions;

namespace WELMEVEX.Security
{
	public class LanguageCallContextInitializer : ICallContextInitializer
	{
		public void AfterInvoke(object correlationState)
		{
			// Nothing to do here
		}

		public object BeforeInvoke(InstanceContext instanceContext, IClientChannel channel, Message message)
		{
			var cp = UserContext.CurrentPrincipal;
			if (cp.Identity.GetLanguage() != null)
			{
				Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(cp.Identity.GetLanguage());
				Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(cp.Identity.GetLanguage());
			}
			// No correlation state is needed, so AfterInvoke receives null.
			return null;
		}
	}
}
