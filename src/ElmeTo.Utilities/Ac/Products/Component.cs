using System.Collections.Generic;

namespace Ac.Products
{
    /// <summary>
    /// A product component and its parameters.
    /// </summary>
    public class Component
    {
        public List<ComponentParameter> Parameters { get; set; } = new List<ComponentParameter>();
    }
}
