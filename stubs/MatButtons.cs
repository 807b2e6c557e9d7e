// Stand-in for MatBlazor's MatButton and MatIconButton, which NuGet does not serve here:
// only the parameters that MyPortfolio.Core passes, each rendering a <button> around its content.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace MatBlazor
{
    /// <summary>
    /// Only these four parameters exist here; passing MatBlazor's other MatButton parameters, such
    /// as Icon or Disabled, makes Blazor throw when it sets parameters.
    /// </summary>
    public class MatButton : ComponentBase
    {
        [Parameter] public bool Raised { get; set; }
        [Parameter] public string Style { get; set; }
        [Parameter] public EventCallback<MouseEventArgs> OnClick { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "button");
            builder.AddAttribute(1, "class", Raised ? "mat-button mat-button--raised" : "mat-button");
            builder.AddAttribute(2, "style", Style);
            builder.AddAttribute(3, "onclick", OnClick);
            builder.AddContent(4, ChildContent);
            builder.CloseElement();
        }
    }

    public class MatIconButton : ComponentBase
    {
        [Parameter] public string Class { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "button");
            builder.AddAttribute(1, "class", $"mat-icon-button {Class}");
            builder.AddContent(2, ChildContent);
            builder.CloseElement();
        }
    }
}
