/*
 * Renders the contact page at /contact with the same outer frame as the about page:
 * CanvasHomePage, the browser title, a wrapper div with the header and footer, and a trailing
 * go-to-top element. Inside the frame it builds a plain HTML contact form, an address column and a
 * banner. The form has no Blazor event handlers. It posts its fields to include/form.php, which
 * Program maps to FormMail.Send, so submission is handled there and not in this component. Only
 * the service drop-down is generated in code, one option per ServiceChoices entry. The title and
 * footer year come from the injected GlobalService singleton.
 */
using TalnoBex.Components.Components;
using TalnoBex.Components.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace TalnoBex.Components.Pages;

/// <summary>
/// Lets the router match the path /contact to this component; no route parameters are taken.
/// </summary>
[Route("/contact")]
public class Contact : ComponentBase
{
    /// <summary>
    /// Each entry becomes one option whose value and visible text are both the entry string, so the
    /// form posts exactly that string. For example, choosing Billing posts Billing in the
    /// template-contactform-service field. Order in the array is order in the list.
    /// </summary>
    private static readonly string[] ServiceChoices = { "Sales", "Billing", "Support", "Would Like More Info" };

    /// <summary>
    /// Fixed heading block inserted right after the header and before the content section.
    /// </summary>
    private const string TitleMarkup =
        "<section class=\"page-title bg-color dark py-6\"><div class=\"container\"><div class=\"page-title-row\"><div class=\"page-title-content\"><h1>Contact Us</h1>\r\n          <span>Get In Touch</span></div></div></div></section>\r\n  \r\n  ";

    /// <summary>
    /// Becomes the second column of the row, after the form column. Being a constant, it changes
    /// only by editing the string.
    /// </summary>
    private const string AddressMarkup =
        "<div class=\"col-lg-7\"><h3>Contact Us</h3>\r\n            <div class=\"row\"><div class=\"col-md-4 col-6 text-smaller\"><h5 class=\"fw-semibold mb-2\">EvroRex Specials</h5>\r\n                <address class=\"mb-2\">\r\n                  c/o SyveNor LLC<br>\r\n                  100 Sample Rd, Springfield ST 00000<br></address>\r\n                Phone: <a href=\"#\" class=\"text-dark\">(555) 555-0100</a><br></div></div>\r\n            <div class=\"line my-5\"></div></div>";

    /// <summary>
    /// Added inside the content-wrap div after the clear div, so it stays within the content
    /// section and above the footer.
    /// </summary>
    private const string BannerMarkup =
        "<div class=\"section dark pt-0 mb-0 bg-color\" style=\"background: url('demos/movers/images/bg-2.png') no-repeat center bottom / 100%; overflow: visible\"><svg viewBox=\"0 0 1960 206.8\" class=\"bg-white\"><path class=\"svg-themecolor\" style=\"opacity:0.2;\" d=\"M0,142.8A2337.49,2337.49,0,0,1,297.5,56.3C569.33-3.53,783.89.22,849.5,2.3c215.78,6.86,382.12,45.39,503.25,73.45,158.87,36.8,283.09,79.13,458.75,54.55A816.49,816.49,0,0,0,1983,86.8v110H0Z\"></path>\r\n          <path class=\"svg-themecolor\" d=\"M.5,152.8s498-177,849-150,1031,238,1134,94v110H.5Z\"></path></svg>\r\n        <div class=\"container\"><div class=\"row align-items-center justify-content-center text-center my-4\"><div class=\"col-sm-8\"><div class=\"heading-block border-bottom-0 mb-4\"></div></div></div></div></div>";

    /// <summary>
    /// Injected before the first render and shared as the singleton Program registers; null! only
    /// quiets the nullability warning.
    /// </summary>
    [Inject] GlobalService gloService { get; set; } = null!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CanvasHomePage>(0);
        builder.CloseComponent();
        builder.AddMarkupContent(1, "\r\n");

        builder.OpenComponent<PageTitle>(2);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(title =>
        {
            title.AddContent(4, "Contact Us - ");
            title.AddContent(5, gloService.WebsiteName);
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(6, "\r\n\r\n\r\n");

        builder.OpenElement(7, "div");
        builder.AddAttribute(8, "id", "wrapper");

        builder.OpenComponent<Header1>(9);
        // Unlike the about page, this passes enuChoice.Nothing to the header instead of a
        // page-specific choice.
        builder.AddComponentParameter(10, "ActiveChoice", Header1.enuChoice.Nothing);
        builder.CloseComponent();
        builder.AddMarkupContent(11, "\r\n\r\n  \r\n  ");
        builder.AddMarkupContent(12, TitleMarkup);

        // The section and its three divs opened here close at different points. The row div closes
        // after the address column, the container right after it, and content-wrap and the section
        // after the banner.
        builder.OpenElement(13, "section");
        builder.AddAttribute(14, "id", "content");
        builder.OpenElement(15, "div");
        builder.AddAttribute(16, "class", "content-wrap pb-0");
        builder.OpenElement(17, "div");
        builder.AddAttribute(18, "class", "container mb-5");
        builder.OpenElement(19, "div");
        builder.AddAttribute(20, "class", "row justify-content-between");

        builder.OpenElement(21, "div");
        builder.AddAttribute(22, "class", "col-lg-4 mb-5 mb-lg-0");
        builder.AddMarkupContent(23, "<h3>Send us an Email</h3>\r\n\r\n            ");
        builder.OpenElement(24, "div");
        builder.AddAttribute(25, "class", "form-widget");
        builder.AddMarkupContent(26, "<div class=\"form-result\"></div>\r\n\r\n              ");

        // A plain HTML form with its action and method set as attributes. With no onsubmit
        // handler, Blazor takes no part in submitting it, and the POST goes to include/form.php
        // resolved against the page's base URL.
        builder.OpenElement(27, "form");
        builder.AddAttribute(28, "class", "mb-0");
        builder.AddAttribute(29, "id", "template-contactform");
        builder.AddAttribute(30, "name", "template-contactform");
        builder.AddAttribute(31, "action", "include/form.php");
        builder.AddAttribute(32, "method", "post");
        builder.AddMarkupContent(33, "<div class=\"form-process\"><div class=\"css3-spinner\"><div class=\"css3-spinner-scaler\"></div></div></div>\r\n\r\n                ");

        builder.OpenElement(34, "div");
        builder.AddAttribute(35, "class", "row");
        // These input names are the keys the POST carries, and each starts with the same prefix
        // the hidden prefix field sends. Renaming a field changes what the receiving handler gets.
        builder.AddMarkupContent(36, "<div class=\"col-12 form-group\"><label for=\"template-contactform-name\">Name <small>*</small></label>\r\n                    <input type=\"text\" id=\"template-contactform-name\" name=\"template-contactform-name\" value class=\"form-control required\"></div>\r\n\r\n                  ");
        builder.AddMarkupContent(37, "<div class=\"col-12 form-group\"><label for=\"template-contactform-email\">Email <small>*</small></label>\r\n                    <input type=\"email\" id=\"template-contactform-email\" name=\"template-contactform-email\" value class=\"required email form-control\"></div>\r\n\r\n                  ");
        builder.AddMarkupContent(38, "<div class=\"col-12 form-group\"><label for=\"template-contactform-phone\">Phone</label>\r\n                    <input type=\"text\" id=\"template-contactform-phone\" name=\"template-contactform-phone\" value class=\"form-control\"></div>\r\n\r\n                  ");

        builder.OpenElement(39, "div");
        builder.AddAttribute(40, "class", "col-12 form-group");
        builder.AddMarkupContent(41, "<label for=\"template-contactform-service\">Services</label>\r\n                    ");
        builder.OpenElement(42, "select");
        builder.AddAttribute(43, "id", "template-contactform-service");
        builder.AddAttribute(44, "name", "template-contactform-service");
        builder.AddAttribute(45, "class", "form-select");
        builder.OpenElement(46, "option");
        // AddAttribute with only a name adds a true-valued attribute, which renders as a bare
        // value attribute. That gives the placeholder an empty value, so leaving it selected posts
        // an empty string rather than "-- Select One --".
        builder.AddAttribute(47, "value");
        builder.AddContent(48, "-- Select One --");
        builder.CloseElement();
        // Every pass reuses sequence numbers 49 to 52, as repeated frames in a loop do. With no
        // keys set, the renderer matches the generated options by position. The four entries yield
        // four options after the placeholder.
        foreach (var service in ServiceChoices)
        {
            builder.AddMarkupContent(49, "\r\n                      ");
            builder.OpenElement(50, "option");
            builder.AddAttribute(51, "value", service);
            builder.AddContent(52, service);
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();

        // Sequence numbers jump from 52 to 65. Gaps are allowed; the numbers only need to rise in
        // source order.
        builder.AddMarkupContent(65, "\r\n\r\n                  ");
        builder.AddMarkupContent(66, "<div class=\"col-12 form-group\"><label for=\"template-contactform-message\">Message <small>*</small></label>\r\n                    <textarea class=\"required form-control\" id=\"template-contactform-message\" name=\"template-contactform-message\" rows=\"6\" cols=\"30\"></textarea></div>\r\n\r\n                  ");
        // The botcheck input sits in a div with the d-none class, so it is hidden from view, but a
        // hidden input is still submitted with the form.
        builder.AddMarkupContent(67, "<div class=\"col-12 form-group d-none\"><input type=\"text\" id=\"template-contactform-botcheck\" name=\"template-contactform-botcheck\" value class=\"form-control\"></div>\r\n\r\n                  ");
        builder.AddMarkupContent(68, "<div class=\"col-12 form-group\"><button class=\"button button-rounded m-0 w-100 button-large\" type=\"submit\" id=\"template-contactform-submit\" name=\"template-contactform-submit\" value=\"submit\">Send Message</button></div>");
        builder.CloseElement();

        // Added after the row div closes but before the form closes, so the prefix field is still
        // posted with the other fields.
        builder.AddMarkupContent(69, "\r\n\r\n                <input type=\"hidden\" name=\"prefix\" value=\"template-contactform-\">");
        // Closes the form, then the form-widget div, then the left column div.
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        builder.AddMarkupContent(70, "\r\n          ");
        builder.AddMarkupContent(71, AddressMarkup);
        // The address column is the row's last child; this closes the row and then the container.
        builder.CloseElement();
        builder.CloseElement();

        builder.AddMarkupContent(72, "\r\n\r\n      <div class=\"clear\"></div>\r\n\r\n\r\n      ");
        builder.AddMarkupContent(73, BannerMarkup);
        // Closes content-wrap and then the content section, so the footer below is a direct child
        // of the wrapper.
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(74, "\r\n  \r\n  ");

        // Same five-level footer as the about page, closed by the five CloseElement calls that
        // follow.
        builder.OpenElement(75, "footer");
        builder.AddAttribute(76, "id", "footer");
        builder.AddAttribute(77, "class", "bg-transparent border-0");
        builder.OpenElement(78, "div");
        builder.AddAttribute(79, "id", "copyrights");
        builder.AddAttribute(80, "class", "bg-transparent");
        builder.OpenElement(81, "div");
        builder.AddAttribute(82, "class", "container");
        builder.OpenElement(83, "div");
        builder.AddAttribute(84, "class", "row justify-content-between align-items-center");
        builder.OpenElement(85, "div");
        builder.AddAttribute(86, "class", "col-md-6 text-black-50");
        builder.AddMarkupContent(87, "\r\n            Copyright &copy; 2010 - ");
        // Shows the year fixed at startup, so it does not change until the process restarts.
        builder.AddContent(88, gloService.YearInFooter);
        builder.AddMarkupContent(89, " All Rights Reserved by SyveNor LLC.\r\n          ");
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        // Closes the wrapper div; the go-to-top element added next sits outside it.
        builder.CloseElement();
        builder.AddMarkupContent(90, "\r\n\r\n<div id=\"gotoTop\" class=\"uil uil-angle-up\"></div>");
    }
}
