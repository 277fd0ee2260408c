/*
 * Wraps a ReportField as an orderable entry in a report's field list, with flags for entries added
 * by the system, removed by hand or mandatory. Setting ReportField, Sequence or IsMandatory raises
 * PropertyChanged with that property's name, so bound views refresh. The other properties change
 * without notice.
 */
using System.Collections.Generic;
using System.ComponentModel;
using WELMEVEX.CRM.Common.Util;
using WELMEVEX.Report;

namespace WELMEVEX.CRM.Common.Shared.Reports.Util
{
    public class ReportDataField : ISequenceableItem,  INotifyPropertyChanged
    {
        public ReportDataField()
        {

        }

        /// <summary>
        /// Each assignment raises the event, even when the new value equals the old one.
        /// </summary>
        public ReportField ReportField
        {
            get => _reportField;
            set
            {
                _reportField = value;
                RaisePropertyChanged("ReportField");
            }

        }


        //(ME) - Evite de ressortit le champs de la liste des champs disponibles lorsqu'il est ajouté parle système pour les format conditionnel 
        // (par exemple : Format conditionnel sur Member_Category_Amount_3 forcera l'ajout de Member_Category_3)
        public bool AddedBySystem { get; set; }

        public bool IsRemovedManually { get; set; }

        public int Sequence
        {
            get => _sequence;
            set
            {
                _sequence = value;
                RaisePropertyChanged("Sequence");
            }
        }
        public bool IsMandatory
        {
            get => _isMandatory;
            set
            {
                _isMandatory = value;
                RaisePropertyChanged("IsMandatory");
            }
        }

        /// <summary>
        /// This is a plain get and set over the backing field: it raises no notification and stays
        /// null until assigned.
        /// </summary>
        public List<ReportField> DefaultFields
        {
            get => _defaultFields;
            set => _defaultFields = value;
        }

        #region "INotifyPropertyChanged"

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no handler is attached. Callers pass the property name as a literal
        /// string, so renaming a property also needs that string changed.
        /// </summary>
        private void RaisePropertyChanged(string Property)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(Property));
            }
        }

        #endregion

        private ReportField _reportField;
        private bool _isMandatory;
        private int _sequence;

        private List<ReportField> _defaultFields;
    }
}
