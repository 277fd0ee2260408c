using System.Runtime.Serialization;
using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.Accounting.Common.Service.Contract
{
    /// <summary>
    /// Encapsule les paramtres contextuel pour le calcul d'un ratio
    /// </summary>
    [DataContract]
    [KnownType(typeof(Period))]
    [KnownType(typeof(Exercise))]
    public class RatioExpressionContext
    {
        #region fields
        /// <summary>
        /// All periods and the exercise start null and nothing here checks them. This class does
        /// not enforce that PeriodFrom precedes PeriodTo or that both fall within SelectedExercise,
        /// so the sender must supply a consistent range.
        /// </summary>
        private Period _periodFrom;
        private Period _periodTo;
        private Exercise _selectedExercise;
        private Period _selectedPeriod;
        /// <summary>
        /// Stays at RatioMode's zero value unless set, since the constructor assigns nothing.
        /// </summary>
        private RatioMode _mode;
        #endregion

        /// <summary>
        /// Constructeur
        /// </summary>
        public RatioExpressionContext()
        {
        }

        /// <summary>
        /// Obtient et modifie la periode de debut
        /// </summary>
        [DataMember]
        public Period PeriodFrom
        {
            get { return _periodFrom; }
            set { _periodFrom = value; }
        }

        /// <summary>
        /// Obtient et modifie la periode de fin 
        /// </summary>
        [DataMember]
        public Period PeriodTo
        {
            get { return _periodTo; }
            set { _periodTo = value; }
        }

        /// <summary>
        /// Obtient et modifie l'exercice selectionne
        /// </summary>
        [DataMember]
        public Exercise SelectedExercise
        {
            get { return _selectedExercise; }
            set { _selectedExercise = value; }
        }

        /// <summary>
        /// Obtient et modifie la periode selectionne
        /// </summary>
        [DataMember]
        public Period SelectedPeriod
        {
            // SelectedPeriod is stored independently of PeriodFrom and PeriodTo; setting one never
            // updates the others.
            get { return _selectedPeriod; }
            set { _selectedPeriod = value; }
        }

        /// <summary>
        /// Obtient et modifie le mode de calcul des ratio
        /// </summary>
        [DataMember]
        public RatioMode Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }
    }
}
