using System.ServiceModel;

using Unity;

using WELMEVEX.Core.MembershipManager.Contract;

namespace WELMEVEX
{
    /// <summary>
    /// Contains helper/extension methods for <see cref="IClientChannel"/> type.
    /// </summary>
    public static class ChannelFactoryExtensions
    {
        /// <summary>
        /// Attaches the membership crednetials to the factory's crednetials.
        /// </summary>
        /// <param name="channelFactory">The channel factory.</param>
        /// <param name="container">The container.</param>
        public static void AttachMembershipCredentials(this ChannelFactory channelFactory, IUnityContainer container)
        {
            // Credentials already on the factory are kept; they are resolved from the container
            // only when no user name has been set.
            if (channelFactory.Credentials.UserName.UserName != null)
            {
                return;
            }

            var userCredentials = container.Resolve<IMembershipCredentials>();

            channelFactory.Credentials.UserName.UserName = userCredentials.Username;
            channelFactory.Credentials.UserName.Password = userCredentials.Password;
        }

        /// <summary>
        /// Safely closes the Channel, if channel is in faulted state then doesn't take any action.
        /// </summary>
        /// <param name="obj">The obj.</param>
        public static void SafeClose(this IClientChannel obj)
        {
            // Close on a faulted channel throws, so a faulted channel is left alone. The caller
            // decides whether to call Abort.
            if (obj == null || obj.State == CommunicationState.Faulted)
            {
                return;
            }

            obj.Close();
        }
    }
}
