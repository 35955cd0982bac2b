/*
 * Pairs the meat and milk analyses, each a full set of plan-versus-fact indicators for one
 * product.
 */
namespace Elladex.DairyAnalyst.Shared.ProductionEfficiencyInfoResponse
{
    public class ProductionEfficiencyInfoResponse
    {
        public ProductionOfProductAnalysysInfoResponse MeatProductionAnalysysInfo { get; set;}
        public ProductionOfProductAnalysysInfoResponse MilkProductionAnalysysInfo { get; set;}
    }
}
