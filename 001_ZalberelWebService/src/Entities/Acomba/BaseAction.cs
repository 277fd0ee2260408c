/*
 * Gives each action class handlers for countries, regions, customers, products, contacts and sales
 * reps, plus login and logout through ZalberelSDKWrapper.Instance. Each handler is created lazily
 * on first property access and then reused. Every action class itself derives from this base, so
 * each instance holds its own set of handlers for its lifetime. Disposing an instance logs the
 * session out, so a using block ends the session.
 */
using System;

namespace ZalberelWebService.Entities.Acomba
{
    public abstract class BaseAction : IDisposable
    {
        /// <summary>
        /// Stays null until CountryActions is first read; the same pattern holds for the other
        /// handler fields below.
        /// </summary>
        private IAction _CountryActions;
        public IAction CountryActions
        {
            get
            {
                if (_CountryActions == null) 
                    _CountryActions = new CountryActions();

                return _CountryActions;
            }
        }

        private IAction _RegionActions;
        public IAction RegionActions
        {
            get
            {
                if (_RegionActions == null)
                    _RegionActions = new RegionActions();

                return _RegionActions;
            }
        }

        private IAction _CustomerActions;
        public IAction CustomerActions
        {
            get
            {
                if (_CustomerActions == null)
                    _CustomerActions = new CustomerActions();

                return _CustomerActions;
            }
        }

        private IAction _ProductActions;
        public IAction ProductActions
        {
            get
            {
                if (_ProductActions == null)
                    _ProductActions = new ProductActions();

                return _ProductActions;
            }
        }

        private IAction _ContactActions;
        public IAction ContactActions
        {
            get
            {
                if (_ContactActions == null)
                    _ContactActions = new ContactActions();

                return _ContactActions;
            }
        }

        private IActionPerson _SaleRepActions;
        public IActionPerson SaleRepActions
        {
            get
            {
                if (_SaleRepActions == null)
                    _SaleRepActions = new SaleRepActions();

                return _SaleRepActions;
            }
        }

        public void Login()
        {
            ZalberelSDKWrapper.Instance.Login();
        }

        public void LogOut()
        {
            ZalberelSDKWrapper.Instance.Logout();
        }

        /// <summary>
        /// LogOut goes through the static ZalberelSDKWrapper.Instance, not through any state held
        /// on this object.
        /// </summary>
        public void Dispose()
        {            
            LogOut();
        }
    }
}
