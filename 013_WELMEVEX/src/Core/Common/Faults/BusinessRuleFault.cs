/*
 * A data-contract fault for failed business rules. Beside the message, id and inner exception of
 * StandardFault, it carries a SilentConcurrency flag, a Source string and a list of per-property
 * validation entries.
 */
namespace WELMEVEX.Core.Common.Faults{using System;using System.Runtime.Serialization;using System.Collections.Generic;[DataContractAttribute] public class BusinessRuleFault:StandardFault {
    private Boolean _silentConcurrency;
private String _source;
private List<ValidationData> _validationData;
                
        [DataMemberAttribute]
        public Boolean SilentConcurrency
        {
            get { return _silentConcurrency; }
            set { _silentConcurrency = value; }
        }
            
              [DataMemberAttribute]
        public String Source
        {
            get { return _source; }
            set { _source = value; }
        }
            
              /// <summary>
              /// Each entry holds a property name, its message and the entity id and type, in the
              /// shape ValidationExtensions.ToData builds; the list is null until it is set.
              /// </summary>
              [DataMemberAttribute]
        public List<ValidationData> validationData
        {
            get { return _validationData; }
            set { _validationData = value; }
        }
            
           

} } 
