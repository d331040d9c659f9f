// Does the back end's part for one request: binds the JSON on standard input to the model
// named by the first argument, runs its validation attributes and writes the model back.
// Usage: dotnet run --project example -- SalesUploadDto.AddSalesUploadModel < request.json
using System.ComponentModel.DataAnnotations;
using System.Text.Encodings.Web;
using System.Text.Json;
using Ralrolix.RF.Dtos;

var type = typeof(FollowUpDto).Assembly.GetType("Ralrolix.RF.Dtos." + args[0].Replace('.', '+'));
if (type == null)
{
    Console.Error.WriteLine($"unknown model: {args[0]}");
    return 2;
}
var options = new JsonSerializerOptions
{
    PropertyNameCaseInsensitive = true,
    WriteIndented = true,
    Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
};
var model = JsonSerializer.Deserialize(Console.In.ReadToEnd(), type, options);
var errors = new List<ValidationResult>();
if (!Validator.TryValidateObject(model, new ValidationContext(model), errors, validateAllProperties: true))
{
    foreach (var error in errors)
        Console.WriteLine(error.ErrorMessage);
    return 1;
}
Console.WriteLine(JsonSerializer.Serialize(model, type, options));
return 0;
