using System.ComponentModel.DataAnnotations;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace Ralrolix.RF.Dtos.Tests
{
    /// <summary>
    /// The back end's part, as example/Program.cs does it: bind client JSON, run the
    /// validation attributes, write a model back.
    /// </summary>
    static class Wire
    {
        static readonly JsonSerializerOptions Options = new JsonSerializerOptions
        {
            PropertyNameCaseInsensitive = true,
            WriteIndented = true,
            Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
        };

        public static T Bind<T>(string json) => JsonSerializer.Deserialize<T>(json, Options);

        public static JsonElement Write(object model) =>
            JsonDocument.Parse(JsonSerializer.Serialize(model, model.GetType(), Options)).RootElement;

        public static List<string> Check(object model)
        {
            var errors = new List<ValidationResult>();
            Validator.TryValidateObject(model, new ValidationContext(model), errors, validateAllProperties: true);
            return errors.Select(error => error.ErrorMessage).ToList();
        }
    }
}
