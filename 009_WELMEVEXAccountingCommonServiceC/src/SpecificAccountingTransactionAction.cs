using System.Runtime.Serialization;
using System.ServiceModel;

namespace WELMEVEX.Accounting.Common.Service.Contract
{
    /// <summary>
    /// Encapsule les information propre a une action comptable pour le traitement d'une transaction
    /// </summary>
    [DataContract]
    public class SpecificAccountingTransactionAction
    {
        /// <summary>
        /// Constructeur
        /// </summary>
        public SpecificAccountingTransactionAction()
        {
            // Deserialization does not run this constructor, so Normal comes from here only for
            // objects built in code. A message lacking the member still yields Normal, because it
            // is the enum's zero value.
            this.BankNumberBehavior = BankNumberBehavior.Normal;
        }

        private BankNumberBehavior _bankNumberBehavior; 

        /// <summary>
        /// Obtient et modifie la specification du comportement de transitmission du numero de banque entre deux ecritures
        /// </summary>
        [DataMember]
        public BankNumberBehavior BankNumberBehavior
        {
            get { return _bankNumberBehavior; }
            set { _bankNumberBehavior = value; }
        }
        
    }
}
