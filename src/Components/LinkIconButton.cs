/*
 * Renders a MatBlazor icon button whose content is an anchor wrapping an icon element, so
 * navigation goes through the anchor's own href and target. Color picks one of two markup
 * branches: a set color becomes an inline style, and otherwise the anchor gets the mat_linkbtn
 * class. Icon is used as the class list of the i element.
 */
using MatBlazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace MyPortfolio.Core.Components
{
    public class LinkIconButton : ComponentBase
    {
        [Parameter] public string Icon { get; set; }
        [Parameter] public string Href { get; set; }
        [Parameter] public string Color { get; set; }
        [Parameter] public string Target { get; set; } = "_blank";

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MatIconButton>(0);
            builder.AddAttribute(1, "Class", "linkiconbutton");
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                // Only null takes the class branch. An empty Color still lands here and yields
                // style "color: ;", and Color "red" yields "color: red;".
                if (Color != null)
                {
                    content.OpenElement(3, "a");
                    content.AddAttribute(4, "href", Href);
                    content.AddAttribute(5, "target", Target);
                    content.AddAttribute(6, "style", $"color: {Color};");
                    content.OpenElement(7, "i");
                    content.AddAttribute(8, "class", Icon);
                    content.AddAttribute(9, "aria-hidden", "true");
                    content.CloseElement();
                    content.CloseElement();
                }
                else
                {
                    // This branch has its own sequence numbers so that render diffing never
                    // matches its frames with those of the other branch.
                    content.OpenElement(10, "a");
                    content.AddAttribute(11, "class", "mat_linkbtn");
                    content.AddAttribute(12, "href", Href);
                    content.AddAttribute(13, "target", Target);
                    content.OpenElement(14, "i");
                    content.AddAttribute(15, "class", Icon);
                    content.AddAttribute(16, "aria-hidden", "true");
                    content.CloseElement();
                    content.CloseElement();
                }
            }));
            builder.CloseComponent();
        }
    }
}
