/*
 * Holds one public collapsed flag that ToggleCollapse flips, logging the value before each flip.
 */
using System;

namespace MyPortfolio.Core.Services
{
    public class DrawerService
    {
        public bool IsCollapsed;
        public void ToggleCollapse() 
        {
            Console.WriteLine($"toggled {IsCollapsed}");
            IsCollapsed = !IsCollapsed;
        }
    }
}
