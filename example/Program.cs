/*
 * Builds one sample of each of three analytics responses and prints each type name followed by the
 * JSON that Newtonsoft.Json and System.Text.Json write for it, so the two outputs can be compared
 * side by side.
 */
using System;
using Elladex.DairyAnalyst.Shared.Analytics;
using Elladex.DairyAnalyst.Shared.ProductionEfficiencyInfoResponse;
using Elladex.DairyAnalyst.Shared.ProductionOfProducts;
using Newtonsoft.Json;

var livestock = new LivestocksAnalyticInfoResponse
{
    SeasonId = Guid.NewGuid(),
    Cows = new LivestockAnalyticInfoResponse { SeasonId = Guid.NewGuid(), FactCount = 120, AtYearStart = 110, Forecast = 130 }
};
var efficiency = new ProductionEfficiencyInfoResponse
{
    MilkProductionAnalysysInfo = new ProductionOfProductAnalysysInfoResponse
    {
        ProductTypeName = "Milk",
        GrossProductInfo = new ProductionAnalysysInfoResponse { InfoTypeName = "Gross product", Unit = "t", PlanValue = 950, FactValue = 912.5m, PersentOfCompletion = 96.05m }
    }
};
var costs = new CostsAnalysisResponse
{
    TotalCosts = new CostsTypeAnalysisInfoResponse { Unit = "rub", PlanValue = 4200000, FactValue = 4350000, PersentOfCompletion = 103.57m }
};

foreach (var response in new object[] { livestock, efficiency, costs })
{
    Console.WriteLine(response.GetType().Name);
    Console.WriteLine("  Newtonsoft.Json:  " + JsonConvert.SerializeObject(response));
    // The runtime type is passed explicitly because the loop variable is typed object.
    Console.WriteLine("  System.Text.Json: " + System.Text.Json.JsonSerializer.Serialize(response, response.GetType()));
}
