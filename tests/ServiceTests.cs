/*
 * Tests the drawer, toast and work services without a browser: the work service gets an HttpClient
 * whose handler serves fixed JSON, and an in-memory toaster records each toast for the test to
 * inspect. A failed load is expected to give an empty result and one Error toast rather than an
 * exception.
 */
using System.Net;
using MatBlazor;
using MyPortfolio.Core.Services;
using Xunit;

namespace MyPortfolio.Core.Tests
{
    public class ServiceTests
    {
        /// <summary>
        /// xUnit builds a new instance of this class for each test, so this toast list starts empty
        /// in every test.
        /// </summary>
        private readonly MatToaster toaster = new MatToaster();

        [Fact]
        public void ToggleCollapseFlipsFromExpanded()
        {
            var drawer = new DrawerService();
            drawer.ToggleCollapse();
            Assert.True(drawer.IsCollapsed);
            drawer.ToggleCollapse();
            Assert.False(drawer.IsCollapsed);
        }

        [Fact]
        public void DisplayHandsTitleAndMessageInPlace()
        {
            new ToastService(toaster).Display("Saved", "Your work is saved", MatToastType.Primary);
            var toast = Assert.Single(toaster.Toasts);
            Assert.Equal(("Saved", "Your work is saved"), (toast.Title, toast.Message));
            Assert.True(toast.Options.ShowCloseButton && toast.Options.ShowProgressBar);
        }

        [Fact]
        public async Task GetAllWorksReadsWorksJsonFromBaseAddress()
        {
            var json = "[{\"Title\":\"Site\",\"Description\":\"A site\",\"Images\":[{\"Url\":\"b.png\",\"Order\":2},{\"Url\":\"a.png\",\"Order\":1}]}]";
            var work = Assert.Single(await CreateWorkService(json).GetAllWorks());
            Assert.Equal(("Site", "A site"), (work.Title, work.Description));
            // Images keep the order they have in the JSON, b.png before a.png, and are not sorted
            // by their Order values.
            Assert.Equal(new[] { ("b.png", 2), ("a.png", 1) }, work.Images.Select(i => (i.Url, i.Order)));
            Assert.Empty(toaster.Toasts);
        }

        [Fact]
        public async Task GetAllWorksShowsErrorToastWhenLoadFails()
        {
            Assert.Empty(await CreateWorkService(null).GetAllWorks());
            var toast = Assert.Single(toaster.Toasts);
            Assert.Equal(("Error", MatToastType.Primary), (toast.Title, toast.Type));
            Assert.Contains("404", toast.Message);
        }

        private WorkService CreateWorkService(string json)
        {
            var client = new HttpClient(new WorksHandler(json)) { BaseAddress = new Uri("http://host/app/") };
            return new WorkService(client, new ToastService(toaster));
        }

        private class WorksHandler(string json) : HttpMessageHandler
        {
            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                var found = json != null && request.RequestUri.AbsoluteUri == "http://host/app/sample-data/works.json";
                return Task.FromResult(found ? new HttpResponseMessage { Content = new StringContent(json) } : new HttpResponseMessage(HttpStatusCode.NotFound));
            }
        }
    }
}
