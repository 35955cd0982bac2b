/*
 * Plan-versus-fact figures for one cost item, shaped like ProductionAnalysysInfoResponse but
 * without its InfoTypeName label.
 */
namespace Elladex.DairyAnalyst.Shared.ProductionOfProducts
{
    public class CostsTypeAnalysisInfoResponse
    {
        public string Unit { get; set; }
        public decimal PlanValue { get; set; }
        public decimal FactValue { get; set; }
        public decimal PersentOfCompletion { get; set; }
    }
}
