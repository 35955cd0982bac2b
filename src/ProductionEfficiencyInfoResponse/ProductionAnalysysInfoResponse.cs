/*
 * Holds one plan-versus-fact row: a label, a unit, planned and actual decimals and a completion
 * figure, with no JSON name attributes.
 */
namespace Elladex.DairyAnalyst.Shared.ProductionEfficiencyInfoResponse
{
    public class ProductionAnalysysInfoResponse
    {
        public string InfoTypeName { get; set; }
        public string Unit { get; set; }
        public decimal PlanValue { get; set; }
        public decimal FactValue { get; set; }
        public decimal PersentOfCompletion { get; set; }
    }
}
