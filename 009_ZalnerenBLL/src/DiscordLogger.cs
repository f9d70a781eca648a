/*
 * Builds a Discord webhook message that describes a client event, attaches a local image file and
 * posts both as multipart form data. The payload classes map one to one onto the webhook JSON
 * through their JsonProperty names. Log fills a single embed with the client name and CNPJ as its
 * title, three fixed inline fields and one extra field for each dictionary entry. The JSON goes in
 * the "payload_json" form part next to the file part, and the call waits synchronously until the
 * post completes.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Windows.Forms;

namespace Zalneren.BLL
{
    /// <summary>
    /// Source: https://discord.com/developers/docs/resources/webhook#execute-webhook
    /// </summary>
    public class PayLoadDiscord
    {
        [JsonProperty("content")]
        public string Content { get; set; }
        [JsonProperty("username")]
        public string Username { get; set; }
        [JsonProperty("embeds")]
        public List<EmbedDiscord> Embeds { get; set; }
    }

    public class EmbedDiscord
    {
        [JsonProperty("title")]
        public string Title { get; set; }
        [JsonProperty("url")]
        public string Url { get; set; }
        [JsonProperty("timestamp")]
        public DateTime Timestamp { get; set; }
        [JsonProperty("color")]
        public int Color { get; set; }
        [JsonProperty("footer")]
        public FooterDiscord Footer { get; set; }
        [JsonProperty("thumbnail")]
        public ThumbnailDiscord Thumbnail { get; set; }
        [JsonProperty("author")]
        public AuthorDiscord Author { get; set; }
        [JsonProperty("fields")]
        public List<FieldDiscord> Fields { get; set; }
    }

    public class FooterDiscord
    {
        [JsonProperty("text")]
        public string Text { get; set; }
    }

    public class ThumbnailDiscord
    {
        [JsonProperty("url")]
        public string Url { get; set; }
    }

    public class AuthorDiscord
    {
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("url")]
        public string Url { get; set; }
    }

    public class FieldDiscord
    {
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("value")]
        public string Value { get; set; }
        [JsonProperty("inline")]
        public bool Inline { get; set; }
    }

    public class DiscordLogger
    {
        private readonly string _webhookUrl;
        private readonly string _webhookAction;

        /// <summary>
        /// The argument is not a full URL. It is kept as the path appended to the fixed Discord
        /// host when the request is built, so it must begin with "/".
        /// </summary>
        public DiscordLogger(string webhookUrl)
        {
            _webhookUrl = "https://discord.com";
            _webhookAction = webhookUrl;
        }

        /// <summary>
        /// embedColor becomes the embed's integer color and usuarioTrade becomes the embed author's
        /// name. pathUrlImage must name a readable local file, because its bytes are read before
        /// anything is sent.
        /// </summary>
        public void Log(string tipo, string fantasia, string cliente, string cnpj, string cnpjLicenca, int embedColor, Dictionary<string, string> embedFieldsm, string pathUrlImage, string usuarioTrade)
        {
            var log = new PayLoadDiscord
            {
                Content = "",
                Username = cliente + "-" + cnpj,
                Embeds = new List<EmbedDiscord>
                {
                    new EmbedDiscord
                    {
                        // The webhook username and the embed title use the same client-CNPJ text.
                        Title = cliente + "-" + cnpj,
                        Url = "",
                        Timestamp = DateTime.Now,
                        Color = embedColor,
                        Footer = new FooterDiscord
                        {
                            Text = "trade.exe"
                        },
                        Thumbnail = new ThumbnailDiscord
                        {
                            Url = "https://ouch-cdn2.icons8.com/-LYyGuu6p9ej-Day1f1vedsJHMABv5GQGZB7xDWDmWs/rs:fit:368:528/czM6Ly9pY29uczgu/b3VjaC1wcm9kLmFz/c2V0cy9wbmcvNTY2/LzZkMDUyY2RjLWRk/MDctNDllOC1hNGJm/LWVlMDAwMTA5MjA0/OS5wbmc.png"
                        },
                        Author = new AuthorDiscord
                        {
                            Name = usuarioTrade,
                            Url = ""
                        },
                        Fields = new List<FieldDiscord>
                        {
                            new FieldDiscord
                            {
                                Name = "Fantasia",
                                Value = fantasia,
                                Inline = true
                            },

                            new FieldDiscord
                            {
                                Name = "Licença",
                                Value = cnpjLicenca,
                                Inline = true
                            },

                            new FieldDiscord
                            {
                                Name = "Versão",
                                Value = Application.ProductVersion,
                                Inline = true
                            }
                        }
                    }
                }
            };

            // Extra fields follow the three fixed ones in dictionary enumeration order, and each
            // sits on its own line. A value longer than 700 characters is cut to its first 700, so
            // a 1,000-character text sends characters 0 to 699.
            foreach (var item in embedFieldsm)
            {
                var embedField = new FieldDiscord
                {
                    Name = item.Key,
                    Value = item.Value.Length > 700 ? item.Value.Substring(0, 700) : item.Value,
                    Inline = false
                };

                log.Embeds[0].Fields.Add(embedField);
            }

            var content = JsonConvert.SerializeObject(log);
            var multForm = new MultipartFormDataContent();
            // The image is read only after the JSON is built, so a missing file throws here and
            // nothing is posted.
            var byteArray = File.ReadAllBytes(pathUrlImage);
            var byteArrayContent = new ByteArrayContent(byteArray);

            // The JSON must travel in a part named payload_json. The image goes in a part named
            // file and keeps its own file name.
            multForm.Add(new StringContent(content, Encoding.UTF8, "application/json"), "payload_json");
            multForm.Add(byteArrayContent, "file", Path.GetFileName(pathUrlImage));

            using (var client = new HttpClient())
            {
                // Send the POST request
                client.BaseAddress = new Uri(_webhookUrl + _webhookAction);
                // Reading .Result blocks the caller until the server's response arrives.
                var response = client.PostAsync("", multForm).Result;
            }
        }
    }
}
