/*
 * Rewrites an expression tree so that reads of selected properties of T are redirected to
 * language-specific sibling properties, named with the language index as a suffix. Translate
 * builds a CandidateVisitor holding the candidate names and the index. The visitor rebuilds only
 * the member-access nodes whose targets or members change, and otherwise returns the existing
 * nodes.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using System.Linq;

namespace WELMEVEX
{
    internal static class MultiLanguageTranslator<T>
    {
        public static Expression Translate(
           Expression expression,
           List<string> candidates,
           int languageIndex)
        {
            // With no candidates nothing could be rewritten, so the input is returned as is
            // without walking the tree.
            if (candidates.Count == 0)
            { return expression; }
            else
            {
                CandidateVisitor visitor =
                   new CandidateVisitor(candidates,
                      languageIndex);
                return visitor.TranslateExpression(expression);
            }
        }

        private class CandidateVisitor : ExpressionVisitor
        {
            private List<string> translatePropertyCandidates;
            private int languageIndex;

            internal CandidateVisitor(
               List<string> translatePropertyCandidates,
               int languageIndex) : base()
            {
                this.translatePropertyCandidates = translatePropertyCandidates;
                this.languageIndex = languageIndex;
            }

            internal Expression TranslateExpression(Expression exp)
            {
                return Visit(exp);
            }

            public override Expression Visit(Expression exp)
            {
                return base.Visit(exp);
            }

            protected override Expression VisitMember(
               MemberExpression m)
            {

                // The target is visited first, so member accesses nested inside it are translated
                // before this node is rebuilt.
                Expression newExpression = Visit(m.Expression);
                if (m.Member.MemberType == MemberTypes.Property)
                {
                    // Only properties declared directly on T are considered. A property that T
                    // inherits from a base class has a different declaring type and is left
                    // unchanged.
                    if (m.Member.DeclaringType == typeof(T))
                    {
                        // Si la propeidad está entre los candidatos...
                        if (translatePropertyCandidates.Contains(m.Member.Name))
                        {
                            // Vamos a obtener la versión de la propiedad en función del 
                            // idioma...
                            string translatedPropName = 
                                m.Member.Name + "_" + languageIndex.ToString();

                            // For candidate "Description" with languageIndex 2, this looks up a
                            // member of T named "Description_2" and takes the first match.
                            MemberInfo translatedMemberProp = typeof(T).GetMember(
                                translatedPropName).FirstOrDefault();
                            // A candidate without a matching suffixed member is an error rather
                            // than being silently left untranslated.
                            if (translatedMemberProp == null)
                            {
                                throw new System.InvalidOperationException(
                                    $"The property {translatedPropName} wasn't found at description class {typeof(T).Name}");
                            }

                            return Expression.MakeMemberAccess(newExpression,
                                translatedMemberProp);
                        }
                    }
                }

                // The node is rebuilt with its original member only when its target was rewritten;
                // otherwise the same node is returned.
                if (newExpression != m.Expression)
                { return Expression.MakeMemberAccess(newExpression, m.Member); }

                return m;
            }
            
        }
    }
}
