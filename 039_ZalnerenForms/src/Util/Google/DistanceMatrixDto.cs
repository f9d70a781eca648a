/*
 * Maps the JSON of a distance matrix response with Newtonsoft.Json and adds shortcuts that read
 * only the first element of the first row. That element is the single origin–destination pair when
 * one origin and one destination are requested. With no rows, or no elements in the first row, the
 * shortcuts return 0 or an empty string, and a missing distance or duration also yields 0 or
 * empty.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zalneren.Forms.Util.Google
{
    public class DistanceMatrixDto
    {
        [JsonProperty(PropertyName = "destination_addresses")]
        public List<string> DestinationAddresses { get; set; }

        [JsonProperty(PropertyName = "origin_addresses")]
        public List<string> OriginAddresses { get; set; }

        [JsonProperty(PropertyName = "rows")]
        public List<Row> Rows { get; set; }

        /// <summary>
        /// The top-level status is mapped but none of the shortcuts check it; each Element also
        /// carries its own status.
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public string Status { get; set; }

        public decimal GetDistanceKm {
            get
            {
                decimal _returno = 0;

                if (Rows.Any() && Rows[0].Elements.Any())
                    _returno = (Rows[0].Elements[0].Distance?.ValueKm ?? 0);

                return _returno;
            }
        }

        public decimal GetDurationMin
        {
            get
            {
                decimal _returno = 0;

                if (Rows.Any() && Rows[0].Elements.Any())
                    _returno = (Rows[0].Elements[0].Duration?.ValueMin ?? 0);

                return _returno;
            }
        }

        public string GetTextDistanceKm
        {
            get
            {
                string _returno = "";

                if (Rows.Any() && Rows[0].Elements.Any())
                    _returno = (Rows[0].Elements[0].Distance?.Text ?? "");

                return _returno;
            }
        }

        public class Row
        {
            [JsonProperty(PropertyName = "elements")]
            public List<Element> Elements { get; set; }
        }

        public class Element
        {
            [JsonProperty(PropertyName = "distance")]
            public Distance Distance { get; set; }

            [JsonProperty(PropertyName = "duration")]
            public Duration Duration { get; set; }

            [JsonProperty(PropertyName = "status")]
            public string Status { get; set; }
        }

        public class Distance
        {
            [JsonProperty(PropertyName = "text")]
            public string Text { get; set; }

            [JsonProperty(PropertyName = "value")]
            public int Value { get; set; }

            /// <summary>
            /// Value is in meters; dividing by 1000 and rounding to 2 places with midpoints to even
            /// turns 12345 into 12.34.
            /// </summary>
            public decimal ValueKm
            {
                get
                {
                    return Math.Round((Convert.ToDecimal(Value) / 1000), 2);
                }
            }
        }

        public class Duration
        {
            [JsonProperty(PropertyName = "text")]
            public string Text { get; set; }

            [JsonProperty(PropertyName = "value")]
            public int Value { get; set; }

            /// <summary>
            /// Value is in seconds; Convert.ToInt32 rounds minutes to the nearest whole number with
            /// ties to even, so 150 s (2.5) gives 2 and 210 s (3.5) gives 4.
            /// </summary>
            public int ValueMin
            {
                get { return Convert.ToInt32((Convert.ToDecimal(Value) / 60)); }
            }
        }
    }

}
