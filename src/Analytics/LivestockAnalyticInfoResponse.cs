/*
 * Data shapes for livestock analytics, with no behaviour of their own.
 * LivestocksAnalyticInfoResponse nests one LivestockAnalyticInfoResponse per animal group under a
 * season and an optional storage. Each property carries a Newtonsoft.Json JsonProperty and a
 * System.Text.Json JsonPropertyName with the same snake_case name, so either serializer reads and
 * writes the same JSON.
 */
using System;
using Newtonsoft.Json;
using Elladex.Common.Dairy.Plan;
using System.Text.Json.Serialization;

namespace Elladex.DairyAnalyst.Shared.Analytics
{
    public class LivestockAnalyticInfoResponse
    {
        /// <summary>
        /// Keep both attributes in step: renaming only one makes the two serializers disagree on
        /// the field name.
        /// </summary>
        [JsonProperty("season_id")]
        [JsonPropertyName("season_id")]
        public Guid SeasonId { get; set; }

        /// <summary>
        /// Nullable, unlike SeasonId, so a missing or null storage_id leaves null rather than an
        /// empty Guid.
        /// </summary>
        [JsonProperty("storage_id")]
        [JsonPropertyName("storage_id")]
        public Guid? StorageId { get; set; }

        /// <summary>
        /// FactCount, AtYearStart and Forecast are plain integers, so any of them left out of the
        /// JSON stays at zero.
        /// </summary>
        [JsonProperty("fact_count")]
        [JsonPropertyName("fact_count")]
        public int FactCount { get; set; }

        [JsonProperty("at_year_start")]
        [JsonPropertyName("at_year_start")]
        public int AtYearStart { get; set; }

        [JsonProperty("forecast")]
        [JsonPropertyName("forecast")]
        public int Forecast { get; set; }

        [JsonProperty("external_animal_status")]
        [JsonPropertyName("external_animal_status")]
        public AnimalStatus ExternalAnimalStatus { get; set; }
    }

    public class LivestocksAnalyticInfoResponse
    {
        [JsonProperty("season_id")]
        [JsonPropertyName("season_id")]
        public Guid SeasonId { get; set; }

        [JsonProperty("animal_storage_id")]
        [JsonPropertyName("animal_storage_id")]
        public Guid? AnimalStorageId { get; set; }

        /// <summary>
        /// Each animal group is a separate reference, so it stays null when its key is absent from
        /// the JSON.
        /// </summary>
        [JsonProperty("cows")]
        [JsonPropertyName("cows")]
        public LivestockAnalyticInfoResponse Cows { get; set; }

        [JsonProperty("adult_bulls")]
        [JsonPropertyName("adult_bulls")]
        public LivestockAnalyticInfoResponse AdultBulls { get; set; }

        [JsonProperty("bulls_under_1_year")]
        [JsonPropertyName("bulls_under_1_year")]
        public LivestockAnalyticInfoResponse BullsUnder1Year { get; set; }

        [JsonProperty("heifers_after_year")]
        [JsonPropertyName("heifers_after_year")]
        public LivestockAnalyticInfoResponse HeifersAfterYear { get; set; }

        [JsonProperty("heifers_under_1_year")]
        [JsonPropertyName("heifers_under_1_year")]
        public LivestockAnalyticInfoResponse HeifersUnder1Year { get; set; }

        [JsonProperty("uncalved_cow")]
        [JsonPropertyName("uncalved_cow")]
        public LivestockAnalyticInfoResponse UncalvedCow { get; set; }
    }
}
