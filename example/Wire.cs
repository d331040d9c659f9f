using System.ComponentModel.DataAnnotations;
using System.Text.Encodings.Web;
using System.Text.Json;

/// <summary>
/// The back end's wire settings and validation run, shared by the example and the tests.
/// </summary>
static class Wire
{
    /// <summary>Binds property names case-insensitively; writes them as the classes spell them, indented, Chinese unescaped.</summary>
    public static readonly JsonSerializerOptions Options = new JsonSerializerOptions
    {
        PropertyNameCaseInsensitive = true,
        WriteIndented = true,
        Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
    };

    /// <summary>Runs the model's validation attributes over all properties; returns each failing message.</summary>
    public static List<string> Check(object model)
    {
        var errors = new List<ValidationResult>();
        Validator.TryValidateObject(model, new ValidationContext(model), errors, validateAllProperties: true);
        return errors.Select(error => error.ErrorMessage).ToList();
    }
}
