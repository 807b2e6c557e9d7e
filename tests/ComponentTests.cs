/*
 * Renders LinkButton and LinkIconButton with bUnit and checks that a colour becomes an inline
 * style and that Href drives navigation or the anchor's link.
 */
using Bunit;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using MyPortfolio.Core.Components;
using Xunit;

namespace MyPortfolio.Core.Tests
{
    public class ComponentTests : BunitContext
    {
        [Fact]
        public void LinkButtonClickNavigatesToHref()
        {
            var cut = Render<LinkButton>(p => p.Add(b => b.Href, "works").Add(b => b.Color, "red"));
            Assert.Equal("color: red;", cut.Find("a.linkButtonA").GetAttribute("style"));
            cut.Find("button").Click();
            Assert.Equal("http://localhost/works", Services.GetRequiredService<NavigationManager>().Uri);
        }

        [Fact]
        public void LinkIconButtonStylesTheAnchorByColor()
        {
            var colored = Render<LinkIconButton>(p => p.Add(b => b.Icon, "fa fa-code").Add(b => b.Href, "/code").Add(b => b.Color, "blue"));
            var anchor = colored.Find("a");
            Assert.Equal("color: blue;", anchor.GetAttribute("style"));
            Assert.Null(anchor.GetAttribute("class"));
            Assert.Equal(("/code", "_blank"), (anchor.GetAttribute("href"), anchor.GetAttribute("target")));
            Assert.Equal("fa fa-code", colored.Find("a > i").GetAttribute("class"));
            // Without Color the anchor gets the mat_linkbtn class and no style, while with Color
            // it gets the style and no class, so in these cases the two never appear together.
            var plain = Render<LinkIconButton>(p => p.Add(b => b.Icon, "fa fa-code").Add(b => b.Href, "/code"));
            Assert.Equal("mat_linkbtn", plain.Find("a").GetAttribute("class"));
            Assert.Null(plain.Find("a").GetAttribute("style"));
        }
    }
}
