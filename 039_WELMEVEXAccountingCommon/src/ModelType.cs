/*
 * Three-value enum separating an exercise from two budget scenario kinds.
 */
namespace WELMEVEX.Accounting.Common
{
    public enum ModelType
    {
        Exercise,
        ExerciceBudgetScenario,
        ActivityBudgetScenario
    }
}
