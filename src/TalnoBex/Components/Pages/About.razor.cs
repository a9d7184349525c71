/*
 * Renders the about page at /about by building the render tree by hand. The page is a
 * parameterless CanvasHomePage, the browser title, and a wrapper div holding the shared header,
 * one large fixed block of raw markup and a footer, followed by a go-to-top element. Only the
 * title text and the footer year are dynamic, and both come from the injected GlobalService
 * singleton, so every render shows the same values for the life of the process. The integer passed
 * first to each builder call is a sequence number the renderer uses to diff renders. It must stay
 * fixed for each call site and rise in source order.
 */
using TalnoBex.Components.Components;
using TalnoBex.Components.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace TalnoBex.Components.Pages;

/// <summary>
/// The router behind MapRazorComponents matches the path /about to this component through this
/// attribute; the route takes no parameters.
/// </summary>
[Route("/about")]
public class About : ComponentBase
{
    /// <summary>
    /// Each counter span shows its end value as text; when the template's script runs it reads
    /// data-from, data-to and the speed values and replaces that text with its count.
    /// </summary>
    private const string ContentMarkup =
        "<section id=\"content\"><div class=\"content-wrap p-0\"><div class=\"section mt-0\" style=\"background-position: center center; background-repeat: no-repeat; background-size: cover; background-image: linear-gradient(to right, rgba(0,0,0,.6), rgba(0,0,0,0.3)), url('demos/movers/images/section/success.jpg');\"><div class=\"shape-divider\" data-shape=\"wave\" data-position=\"bottom\" data-height=\"100\"></div>\r\n\r\n        <div class=\"container dark\"><div class=\"row align-items-center h-100\" style=\"padding: 100px 0 150px\"><div class=\"col-xl-7 col-lg-10\"><h3 class=\"display-4 fw-semibold mb-4\">Striving for Growth</h3></div></div></div></div>\r\n\r\n      <div class=\"section-map mb-6 mt-6\"><br><br><br><br><br><br><br><br>\r\n        <div class=\"counter-section\"><div class=\"row align-items-stretch m-0 w-100 text-center\"><div class=\"col-sm-3 col-6\"><div class=\"counter-dots\"></div>\r\n              <div class=\"counter font-secondary\"><span data-from=\"3\" data-to=\"16\" data-refresh-interval=\"50\" data-speed=\"2200\" data-comma=\"true\">16</span></div>\r\n              <h5 class=\"text-capitalize ls-0 mt-0\"><u>Years of Experience</u></h5></div>\r\n\r\n            <div class=\"col-sm-3 col-6\"><div class=\"counter-dots\"></div>\r\n              <div class=\"counter font-secondary\"><span data-from=\"100\" data-to=\"100000\" data-refresh-interval=\"50\" data-speed=\"2100\" data-comma=\"true\">100,000</span>+</div>\r\n              <h5 class=\"text-capitalize ls-0 mt-0\"><u>Pieces Mailed Annually</u></h5></div>\r\n\r\n            <div class=\"col-sm-3 col-6\"><div class=\"counter-dots\"></div>\r\n              <div class=\"counter font-secondary\"><span data-from=\"100\" data-to=\"500000\" data-refresh-interval=\"25\" data-speed=\"2300\" data-comma=\"true\">500,000</span>+</div>\r\n              <h5 class=\"text-capitalize ls-0 mt-0\"><u>Emails Sent Annually</u></h5></div>\r\n\r\n            <div class=\"col-sm-3 col-6\"><div class=\"counter-dots\"></div>\r\n              <div class=\"counter font-secondary\"><span data-from=\"1\" data-to=\"42\" data-refresh-interval=\"10\" data-speed=\"2100\" data-comma=\"true\">42</span></div>\r\n              <h5 class=\"text-capitalize ls-0 mt-0\"><u>Services Offered</u></h5></div></div></div></div>\r\n\r\n      <div class=\"clear\"></div>\r\n\r\n      <div class=\"py-6 mt-5 dark\" style=\"background-color: #061a35;\"><div class=\"container mb-5\"><div class=\"row justify-content-between\"><div class=\"col-md-5\"><h3 class=\"display-4 fw-bold mb-4\"></h3>\r\n              <img src=\"demos/movers/images/section/collab.svg\" alt=\"Image\" class=\"img-about\"></div>\r\n            <div class=\"col-md-6\"><h2>Working With Your Shop to Deliver Excellence</h2>\r\n              <p class=\"mt-4\">Multi-channel marketing is the most efficient way to communicate with today's consumer. Some prefer traditional postal mail communications, others choose email and the rest want texting (SMS/EMS) as their method of communication. EvroRex™ can assist you in all of these channels! We'll design a highly efficient direct marketing solution to keep your customers coming in!</p>\r\n              <p class=\"mt-4\">\tOur solutions span many industries across the United States and Canada. Our solutions are geared to perform for a single location or for chains of 600+ stores. Call us to discuss a solution today!</p></div></div></div></div>\r\n\r\n      <div class=\"section section-features bg-transparent pb-0 mb-4\"><div class=\"container\"><div class=\"row col-mb-50 col-mb-lg-80\"><div class=\"col-md-4\"><div class=\"feature-box media-box\"><div class=\"fbox-icon position-relative mb-4\" style=\"background-image: url('demos/movers/images/featured-img/1.jpg');\"><i class=\"bi-bar-chart-line\"></i></div>\r\n                <div class=\"fbox-content\"><h3 class=\"fw-semibold\">Results Driven</h3>\r\n                  <p class=\"text-muted\">The numbers always tell a story. We want that story to be what you are looking for, so we analyze and adjust programs - finding ways to improve them.</p></div></div></div>\r\n            <div class=\"col-md-4\"><div class=\"feature-box media-box\"><div class=\"fbox-icon position-relative mb-4\" style=\"background-image: url('demos/movers/images/featured-img/2.jpg');\"><i class=\"bi-building-check\"></i></div>\r\n                <div class=\"fbox-content\"><h3 class=\"fw-semibold\">Collaboration</h3>\r\n                  <p class=\"text-muted\">The key to effective collaboration is open communication. A constructive dialogue will produce marketing programs that work for you.</p></div></div></div>\r\n            <div class=\"col-md-4\"><div class=\"feature-box media-box\"><div class=\"fbox-icon position-relative mb-4\" style=\"background-image: url('demos/movers/images/featured-img/3.jpg');\"><i class=\"bi-hand-thumbs-up\"></i></div>\r\n                <div class=\"fbox-content\"><h3 class=\"fw-semibold\">Excellence</h3>\r\n                  <p class=\"text-muted\">Perfection can be limited by its nature, but pursuing excellence is a journey with rewards. With every shop's unique needs, it is always a challenge worth accepting.</p></div></div></div>\r\n            <div class=\"col-md-4\"><div class=\"feature-box media-box\"><div class=\"fbox-icon position-relative mb-4\"><i class=\"bi-envelope-check\"></i></div>\r\n                <div class=\"fbox-content\"><h3 class=\"fw-semibold\">Adaptability</h3>\r\n                  <p class=\"text-muted\">Word of mouth is still the best form of marketing. It's just not done face-to-face as much. So use the technology and adapt to today's environment. Enhance the customer journey.</p></div></div></div>\r\n            <div class=\"col-md-4\"><div class=\"feature-box media-box\"><div class=\"fbox-icon position-relative mb-4\" style=\"background-image: url('demos/movers/images/featured-img/1.jpg');\"><i class=\"bi-check2-circle\"></i></div>\r\n                <div class=\"fbox-content\"><h3 class=\"fw-semibold\">Accuracy</h3>\r\n                  <p class=\"text-muted\">Our models are finely tuned to know what your customers' needs are.</p></div></div></div>\r\n            <div class=\"col-md-4\"><div class=\"feature-box media-box\"><div class=\"fbox-icon position-relative mb-4\"><i class=\"bi-cloud-check\"></i></div>\r\n                <div class=\"fbox-content\"><h3 class=\"fw-semibold\">Reliability</h3>\r\n                  <p class=\"text-muted\">We are always eager to collaborate with you to provide more value through your marketing channels. Your customer retention and satisfaction is our priority.</p></div></div></div></div></div></div>\r\n\r\n      <div class=\"clear\"></div>\r\n\r\n      <div class=\"section dark pt-0 mb-0 bg-color\" style=\"background: url('demos/movers/images/bg-2.png') no-repeat center bottom / 100%; overflow: visible\"><svg viewBox=\"0 0 1960 206.8\" class=\"bg-white\"><path class=\"svg-themecolor\" style=\"opacity:0.2;\" d=\"M0,142.8A2337.49,2337.49,0,0,1,297.5,56.3C569.33-3.53,783.89.22,849.5,2.3c215.78,6.86,382.12,45.39,503.25,73.45,158.87,36.8,283.09,79.13,458.75,54.55A816.49,816.49,0,0,0,1983,86.8v110H0Z\"></path>\r\n          <path class=\"svg-themecolor\" d=\"M.5,152.8s498-177,849-150,1031,238,1134,94v110H.5Z\"></path></svg>\r\n        <div class=\"container\"><div class=\"row align-items-center justify-content-center text-center my-4\"><div class=\"col-sm-8\"><div class=\"heading-block border-bottom-0 mb-4\"><h2 class=\"fw-semibold ls-0 text-transform-none mb-3\" style=\"font-size: 44px; line-height: 1.3\">Contact Our Marketing Professionals</h2>\r\n                <p></p></div>\r\n              <a href=\"contact\" class=\"button button-white button-light button-rounded fw-medium m-0\">Get In Touch</a></div></div></div></div></div></section>\r\n  \r\n  ";

    /// <summary>
    /// The framework fills this through property injection when it creates the component, before
    /// any render. The = null! initializer only quiets the nullability warning. The instance is the
    /// one Program registers with AddSingleton, so all pages and users share it.
    /// </summary>
    [Inject] GlobalService gloService { get; set; } = null!;

    /// <summary>
    /// Runs on every render. The component has no parameters or state, so each render yields the
    /// same tree. Each OpenElement or OpenComponent must be matched by a Close call in reverse
    /// order, or the elements after it nest in the wrong parent.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Opened and closed with no attributes, so CanvasHomePage gets no parameters; it renders
        // first, outside the wrapper div.
        builder.OpenComponent<CanvasHomePage>(0);
        builder.CloseComponent();
        builder.AddMarkupContent(1, "\r\n");

        builder.OpenComponent<PageTitle>(2);
        // PageTitle receives its text through the ChildContent fragment rather than a plain string
        // parameter, so the lambda can combine a fixed prefix with the service value.
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(title =>
        {
            title.AddContent(4, "About Us - ");
            // AddContent encodes the value as text, so a site name containing < or & shows
            // literally instead of becoming markup. The title reads "About Us - " followed
            // directly by WebsiteName.
            title.AddContent(5, gloService.WebsiteName);
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(6, "\r\n\r\n\r\n");

        // This wrapper div stays open through the header, the content block and the footer. It
        // closes only at the last CloseElement, so all three render inside it.
        builder.OpenElement(7, "div");
        builder.AddAttribute(8, "id", "wrapper");

        builder.OpenComponent<Header1>(9);
        // ActiveChoice tells the shared header which menu item to mark; this page passes AboutUs.
        builder.AddComponentParameter(10, "ActiveChoice", Header1.enuChoice.AboutUs);
        builder.CloseComponent();
        builder.AddMarkupContent(11, "\r\n\r\n  \r\n  ");
        // ContentMarkup is inserted unencoded, so its tags become real HTML. The renderer treats
        // it as one opaque frame and compares it only as a whole string, so nothing inside it can
        // be updated separately. Any edit to the string must remain well-formed HTML, because
        // nothing here checks it.
        builder.AddMarkupContent(12, ContentMarkup);

        builder.OpenElement(13, "footer");
        builder.AddAttribute(14, "id", "footer");
        builder.AddAttribute(15, "class", "bg-transparent border-0");
        builder.OpenElement(16, "div");
        builder.AddAttribute(17, "id", "copyrights");
        builder.AddAttribute(18, "class", "bg-transparent");
        builder.OpenElement(19, "div");
        builder.AddAttribute(20, "class", "container");
        builder.OpenElement(21, "div");
        builder.AddAttribute(22, "class", "row justify-content-between align-items-center");
        builder.OpenElement(23, "div");
        builder.AddAttribute(24, "class", "col-md-6 text-black-50");
        builder.AddMarkupContent(25, "\r\n            Copyright &copy; 2010 - ");
        // YearInFooter is an int rendered as text. Program sets it once at startup from the server
        // clock, so a process left running into a new year keeps showing the year it started.
        builder.AddContent(26, gloService.YearInFooter);
        builder.AddMarkupContent(27, " All Rights Reserved by SyveNor LLC.\r\n          ");
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        // Closes the wrapper div opened before the header.
        builder.CloseElement();
        // The go-to-top element is added after the wrapper closes, so it sits outside the wrapper.
        // It has no content or Blazor handler, only an id and classes.
        builder.AddMarkupContent(28, "\r\n\r\n<div id=\"gotoTop\" class=\"uil uil-angle-up\"></div>");
    }
}
