/*
 * Hosts the example app with interactive server rendering, registering the toaster and the toast,
 * work and drawer services scoped so each circuit gets its own instance.
 */
using System;
using System.Net.Http;
using MatBlazor;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;
using MyPortfolio.Core.Services;

var builder = WebApplication.CreateBuilder(args);
builder.WebHost.UseStaticWebAssets();
builder.Services.AddRazorComponents().AddInteractiveServerComponents();
builder.Services.AddScoped<IMatToaster, MatToaster>();
builder.Services.AddScoped<ToastService>();
builder.Services.AddScoped<WorkService>();
builder.Services.AddScoped<DrawerService>();
// BaseAddress is the app's base URI, so relative request paths resolve under the site root.
builder.Services.AddScoped(services => new HttpClient
{
    BaseAddress = new Uri(services.GetRequiredService<NavigationManager>().BaseUri)
});

var app = builder.Build();
app.UseAntiforgery();
app.MapStaticAssets();
app.MapRazorComponents<Example.App>().AddInteractiveServerRenderMode();
app.Run();
