/*
 * Loads the list of works from a static JSON file over HttpClient. Any failure is shown as a toast
 * through ToastService instead of being thrown.
 */
using MatBlazor;
using Microsoft.AspNetCore.Components;
using MyPortfolio.Core.Models;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace MyPortfolio.Core.Services
{
    public class WorkService
    {
        private readonly HttpClient _client;
        private readonly ToastService _toastService;

        public WorkService(HttpClient client,ToastService toastService)
        {
            _client = client;
            _toastService = toastService;
        }

        public async Task<IEnumerable<Work>> GetAllWorks()
        {
            // Starting with an empty list means a failed request returns an empty sequence, not
            // null.
            IEnumerable<Work> works = new List<Work>();
            try
            {
                // The relative path is resolved against the client's base address.
                works = await _client.GetJsonAsync<IEnumerable<Work>>("sample-data/works.json");
            }
            catch(Exception e)
            {
                // The exception's message becomes the toast body, with the title Error.
                _toastService.Display("Error", e.Message, MatToastType.Primary);
            }
            return works;
        }
    }
}
