/*
 * Splits production costs into direct, indirect, wage-fund, feed-unit and medical-drug items,
 * ClauseOne to ClauseThree, and a total, each a CostsTypeAnalysisInfoResponse. The class only
 * holds them: TotalCosts is set like any other property and is not derived from the other items
 * here.
 */
namespace Elladex.DairyAnalyst.Shared.ProductionOfProducts
{
    public class CostsAnalysisResponse
    {
        public CostsTypeAnalysisInfoResponse DirectCosts { get; set; }
        public CostsTypeAnalysisInfoResponse IndirectCosts { get; set; }
        public CostsTypeAnalysisInfoResponse WageFund { get; set; }
        public CostsTypeAnalysisInfoResponse FeedUnitCosts { get; set; }
        public CostsTypeAnalysisInfoResponse MedicalDrugCosts { get; set; }
        public CostsTypeAnalysisInfoResponse ClauseOne { get; set; }
        public CostsTypeAnalysisInfoResponse ClauseTwo { get; set; }
        public CostsTypeAnalysisInfoResponse ClauseThree { get; set; }
        public CostsTypeAnalysisInfoResponse TotalCosts { get; set; }
    }
}
