using System.Collections.Generic;
using System.Linq;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Rules;
using WELMEVEX.Core.Validation.Rules.Contract;
using Unity;

namespace WELMEVEX.Core.Business
{
    /// <summary>
    /// The business rules of one business object, kept per operation. Local rules are the ones
    /// added through AddRule; injected rules are the IBusinessRule&lt;TPoco&gt; registrations of the
    /// container, which apply to every operation. Either kind can be suspended.
    /// </summary>
    public class BusinessRules<TPoco> where TPoco : class, IPoco
    {
        private static readonly OperationType[] Operations = { OperationType.Create, OperationType.Update, OperationType.Delete };

        private readonly Dictionary<OperationType, List<IBusinessRule>> _localRules = Operations.ToDictionary(o => o, o => new List<IBusinessRule>());
        private List<IBusinessRule> _injectedRules;
        private bool _localSuspended;
        private bool _injectedSuspended;

        public BusinessRules(IUnityContainer container)
        {
            Container = container;
        }

        protected IUnityContainer Container { get; private set; }

        /// <summary>
        /// The rules that run for the operation: the local ones first, in the order they were
        /// added, then the injected ones; suspended kinds are left out.
        /// </summary>
        public IEnumerable<IBusinessRule> this[OperationType operationType]
        {
            get
            {
                var rules = new List<IBusinessRule>();
                if (!_localSuspended)
                {
                    rules.AddRange(_localRules[operationType]);
                }
                if (!_injectedSuspended)
                {
                    rules.AddRange(InjectedRules);
                }
                return rules;
            }
        }

        private IEnumerable<IBusinessRule> InjectedRules
        {
            get
            {
                // Read once from the container, on first use.
                return _injectedRules ?? (_injectedRules = Container.ResolveAll<IBusinessRule<TPoco>>().Cast<IBusinessRule>().ToList());
            }
        }

        /// <summary>
        /// Without operation types the rule runs on create and update.
        /// </summary>
        public void AddRule(IBusinessRule<TPoco> rule)
        {
            AddRule(rule, OperationType.Create | OperationType.Update);
        }

        public void AddRule(OperationType operationType, IBusinessRule<TPoco> rule)
        {
            AddRule(rule, operationType);
        }

        /// <summary>
        /// The rule is added once under each operation set in operationTypes.
        /// </summary>
        public void AddRule(IBusinessRule<TPoco> rule, OperationType operationTypes)
        {
            foreach (var operation in Operations.Where(o => (operationTypes & o) == o))
            {
                _localRules[operation].Add(rule);
            }
        }

        /// <summary>
        /// List rules are kept under Update, where ValidateListRules reads them.
        /// </summary>
        public void AddRule(IBusinessListRule<TPoco> rule)
        {
            _localRules[OperationType.Update].Add(rule);
        }

        /// <summary>
        /// True when the rule is held under every operation set in operationTypes.
        /// </summary>
        public bool ContainsRule(IBusinessRule<TPoco> rule, OperationType operationTypes)
        {
            return Operations.Where(o => (operationTypes & o) == o).All(o => _localRules[o].Contains(rule));
        }

        public void SuspendRules(bool suspendLocal, bool suspendInjected)
        {
            _localSuspended = suspendLocal;
            _injectedSuspended = suspendInjected;
        }
    }
}
