/*
 * Two string constants, each equal to its own name.
 */
namespace WELMEVEX.Accounting.Common
{
    public static class AccountingConst
    {
        public const string DeconcilateAction = "DeconcilateAction";
        public const string CalculateAllExerciseBalance = "CalculateAllExerciseBalance";
    }
}
