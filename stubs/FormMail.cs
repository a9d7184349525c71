// Stand-in for the site template's form mail script (include/form.php, PHP), which mails a posted
// form to the firm. Neither that script nor a mail server runs here: this class composes the same
// mail and delivers it to the site's log in place of the mail server.
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

namespace TalnoBex.Stubs;

public class FormMail
{
    public static async Task<IResult> Send(HttpRequest request, ILogger<FormMail> logger)
    {
        var form = await request.ReadFormAsync();
        string prefix = form["prefix"].ToString();
        if (!string.IsNullOrEmpty(form[prefix + "botcheck"]))
            return Results.Content("Bot detected: the message was not sent.", "text/plain", statusCode: 400);

        var fields = form.Where(f => f.Key.StartsWith(prefix))
            .Select(f => (Name: f.Key.Substring(prefix.Length), Value: f.Value.ToString()))
            .Where(f => f.Name != "botcheck" && f.Name != "submit")
            .ToList();
        string subject = string.IsNullOrEmpty(form["subject"]) ? "Message from the website" : form["subject"].ToString();

        string mail = "Subject: " + subject + "\n" + string.Join("\n", fields.Select(f => f.Name + ": " + f.Value));
        logger.LogInformation("Mail sent:\n{Mail}", mail);

        string items = string.Concat(fields.Select(f => "<li>" + WebUtility.HtmlEncode(f.Name) + ": " + WebUtility.HtmlEncode(f.Value) + "</li>"));
        return Results.Content("<!DOCTYPE html><html><head><title>Message sent</title></head><body><h1>"
            + WebUtility.HtmlEncode(subject) + "</h1><p>Your message has been sent:</p><ul>" + items + "</ul></body></html>", "text/html");
    }
}
