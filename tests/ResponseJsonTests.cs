/*
 * Checks that Newtonsoft.Json and System.Text.Json treat the analytics responses alike. Three
 * facts build populated responses and pass them to AssertReadsBackInOther, which compares both
 * outputs as JSON trees and round-trips each through the other serializer. The remaining tests pin
 * the exact snake_case key names and their order, and check that a missing or null storage_id
 * reads back as null in both.
 */
using System;
using System.Linq;
using Elladex.Common.Dairy.Plan;
using Elladex.DairyAnalyst.Shared.Analytics;
using Elladex.DairyAnalyst.Shared.ProductionEfficiencyInfoResponse;
using Elladex.DairyAnalyst.Shared.ProductionOfProducts;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Elladex.DairyAnalyst.Shared.Tests
{
    public class ResponseJsonTests
    {
        // Both serializers must write the same JSON, and what each writes must read back in the
        // other with every value: written again by its own serializer, it gives the same text.
        static void AssertReadsBackInOther<T>(T value)
        {
            var newtonsoft = JsonConvert.SerializeObject(value);
            var system = System.Text.Json.JsonSerializer.Serialize(value);
            // Parsed trees are compared rather than raw text, and on failure the message shows
            // both strings.
            Assert.True(JToken.DeepEquals(JToken.Parse(newtonsoft), JToken.Parse(system)), newtonsoft + "\n" + system);
            // Text written by Newtonsoft, read by System.Text.Json and written again by Newtonsoft
            // must match exactly, so any value the reader drops or changes shows up here; the next
            // line is the mirror case.
            Assert.Equal(newtonsoft, JsonConvert.SerializeObject(System.Text.Json.JsonSerializer.Deserialize<T>(newtonsoft)));
            Assert.Equal(system, System.Text.Json.JsonSerializer.Serialize(JsonConvert.DeserializeObject<T>(system)));
        }

        /// <summary>
        /// The other counts derive from factCount so each group carries distinct numbers:
        /// Group(null, 4) gives FactCount 4, AtYearStart 7, Forecast 11.
        /// </summary>
        static LivestockAnalyticInfoResponse Group(Guid? storageId, int factCount) => new LivestockAnalyticInfoResponse
        {
            SeasonId = Guid.NewGuid(), StorageId = storageId, FactCount = factCount,
            AtYearStart = factCount + 3, Forecast = factCount + 7, ExternalAnimalStatus = (AnimalStatus)2
        };

        /// <summary>
        /// AdultBulls has a null StorageId and two groups stay unset, so null values are
        /// round-tripped as well.
        /// </summary>
        [Fact]
        public void LivestockAnalyticsReadBackInTheOtherSerializer() => AssertReadsBackInOther(new LivestocksAnalyticInfoResponse
        {
            SeasonId = Guid.NewGuid(), AnimalStorageId = Guid.NewGuid(),
            Cows = Group(Guid.NewGuid(), 120), AdultBulls = Group(null, 4),
            HeifersAfterYear = Group(Guid.NewGuid(), 35), UncalvedCow = Group(Guid.NewGuid(), 9)
        });

        [Fact]
        public void ProductionEfficiencyReadsBackInTheOtherSerializer()
        {
            // Fractional decimals check that digits after the point survive both serializers; each
            // product fills different rows, leaving the others null.
            ProductionAnalysysInfoResponse Row(string name, decimal plan, decimal fact, decimal completion) => new ProductionAnalysysInfoResponse
            { InfoTypeName = name, Unit = "rub", PlanValue = plan, FactValue = fact, PersentOfCompletion = completion };
            // The name is fully qualified because inside this namespace the bare name resolves to
            // the namespace Elladex.DairyAnalyst.Shared.ProductionEfficiencyInfoResponse, not the
            // type.
            AssertReadsBackInOther(new ProductionEfficiencyInfoResponse.ProductionEfficiencyInfoResponse
            {
                MeatProductionAnalysysInfo = new ProductionOfProductAnalysysInfoResponse
                { ProductTypeName = "meat", GrossProductInfo = Row("gross", 1000.5m, 800.25m, 0.8m), Profit = Row("profit", 200.5m, 150.75m, 0.75m) },
                MilkProductionAnalysysInfo = new ProductionOfProductAnalysysInfoResponse
                { ProductTypeName = "milk", Costs = Row("costs", 500.5m, 525.5m, 1.05m), Profitability = Row("profitability", 0.25m, 0.5m, 2.5m) }
            });
        }

        [Fact]
        public void CostsAnalysisReadsBackInTheOtherSerializer()
        {
            CostsTypeAnalysisInfoResponse Row(decimal plan, decimal fact, decimal completion) => new CostsTypeAnalysisInfoResponse
            { Unit = "rub", PlanValue = plan, FactValue = fact, PersentOfCompletion = completion };
            AssertReadsBackInOther(new CostsAnalysisResponse
            {
                DirectCosts = Row(300.5m, 290.5m, 96.67m), WageFund = Row(120.5m, 130.5m, 108.3m),
                ClauseTwo = Row(10.5m, 12.5m, 119.05m), TotalCosts = Row(431.5m, 433.5m, 100.46m)
            });
        }

        [Fact]
        public void LivestockKeysAreSnakeCaseWithAnimalStorageIdOnlyOnTheGrouping()
        {
            var response = new LivestocksAnalyticInfoResponse { Cows = Group(Guid.NewGuid(), 1) };
            // Both serializers must write every key, including those of null groups, in exactly
            // this order, since Assert.Equal compares the sequences element by element.
            foreach (var json in new[] { JsonConvert.SerializeObject(response), System.Text.Json.JsonSerializer.Serialize(response) })
            {
                var grouping = JObject.Parse(json);
                Assert.Equal(new[] { "season_id", "animal_storage_id", "cows", "adult_bulls", "bulls_under_1_year",
                    "heifers_after_year", "heifers_under_1_year", "uncalved_cow" }, grouping.Properties().Select(p => p.Name));
                Assert.Equal(new[] { "season_id", "storage_id", "fact_count", "at_year_start", "forecast", "external_animal_status" },
                    ((JObject)grouping["cows"]).Properties().Select(p => p.Name));
            }
        }

        /// <summary>
        /// An absent key and an explicit null must both yield a null StorageId.
        /// </summary>
        [Theory]
        [InlineData("{\"fact_count\":5}")]
        [InlineData("{\"storage_id\":null,\"fact_count\":5}")]
        public void MissingOrNullStorageIdReadsAsNull(string json)
        {
            Assert.Null(JsonConvert.DeserializeObject<LivestockAnalyticInfoResponse>(json).StorageId);
            Assert.Null(System.Text.Json.JsonSerializer.Deserialize<LivestockAnalyticInfoResponse>(json).StorageId);
        }
    }
}
