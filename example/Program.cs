// Does the back end's part for one request: binds the JSON on standard input to the model
// named by the first argument, runs its validation attributes and writes the model back.
// Usage: dotnet run --project example -- SalesUploadDto.AddSalesUploadModel < request.json
using System.Text.Json;
using Ralrolix.RF.Dtos;

var type = typeof(FollowUpDto).Assembly.GetType("Ralrolix.RF.Dtos." + args[0].Replace('.', '+'));
if (type == null)
{
    Console.Error.WriteLine($"unknown model: {args[0]}");
    return 2;
}
var model = JsonSerializer.Deserialize(Console.In.ReadToEnd(), type, Wire.Options);
var errors = Wire.Check(model);
foreach (var error in errors)
    Console.WriteLine(error);
if (errors.Count > 0)
    return 1;
Console.WriteLine(JsonSerializer.Serialize(model, type, Wire.Options));
return 0;
