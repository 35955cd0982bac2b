/*
 * Groups the indicators for one product, named by ProductTypeName. Each indicator is one
 * ProductionAnalysysInfoResponse row holding plan, fact and completion values. Every indicator
 * property is a separate reference and stays null until it is assigned, so code that reads them
 * must allow for missing rows.
 */
namespace Elladex.DairyAnalyst.Shared.ProductionEfficiencyInfoResponse
{
    public class ProductionOfProductAnalysysInfoResponse
    {
        public string ProductTypeName { get; set; }
        public ProductionAnalysysInfoResponse GrossProductInfo { get; set; }
        public ProductionAnalysysInfoResponse DirectCostsInfo { get; set; }
        public ProductionAnalysysInfoResponse IndirectCostsInfo { get; set; }
        public ProductionAnalysysInfoResponse Costs { get; set; }
        public ProductionAnalysysInfoResponse AveragePrice { get; set; }
        public ProductionAnalysysInfoResponse MarginProfit { get; set; }
        public ProductionAnalysysInfoResponse MarginProfitability { get; set; }
        public ProductionAnalysysInfoResponse Profit { get; set; }
        public ProductionAnalysysInfoResponse Profitability { get; set; }
    }
}
