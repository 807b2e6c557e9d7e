/*
 * Renders a MatBlazor button wrapping a styled anchor, and navigates within the app to Href when
 * the button is clicked. The anchor has no href, so navigation comes only from the button's click
 * handler through the injected NavigationManager. Target, Color and ChildContent shape only the
 * anchor's markup, while Raised and Style are passed straight to the button.
 */
using MatBlazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace MyPortfolio.Core.Components
{
    public class LinkButton : ComponentBase
    {
        [Parameter] public string Href { get; set; }
        [Parameter] public string Target { get; set; } = "_blank";
        [Parameter] public string Style { get; set; }
        [Parameter] public string Color { get; set; } = "black";

        [Parameter] public bool Raised { get; set; } = true;

        [Parameter] public EventCallback<MouseEventArgs> OnClick { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // This style block is emitted on every render, ahead of the button. The inline color
            // set on the anchor below overrides the class rule's black.
            builder.AddMarkupContent(0, "<style>\r\n    a.linkButtonA {\r\n        text-decoration: none;\r\n        color: black;\r\n    }\r\n</style>\r\n");
            builder.OpenComponent<MatButton>(1);
            builder.AddAttribute(2, "Raised", Raised);
            builder.AddAttribute(3, "Style", Style);
            // Using this component as the receiver makes Blazor re-render it after Click runs.
            builder.AddAttribute(4, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Click));
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenElement(6, "a");
                content.AddAttribute(7, "class", "linkButtonA");
                content.AddAttribute(8, "target", Target);
                content.AddAttribute(9, "style", $"color: {Color};");
                content.AddContent(10, ChildContent);
                content.CloseElement();
            }));
            builder.CloseComponent();
        }

        private void Click()
        {
            navigationManager.NavigateTo(Href);
        }

        [Inject] private NavigationManager navigationManager { get; set; }
        [Inject] private IJSRuntime js { get; set; }
    }
}
