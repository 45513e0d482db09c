using System.Web;
using System.Web.Mvc;
using Unity;
using Unity.Mvc5;

namespace DeskTabMobile
{
    /// <summary>
    /// Specifies the Unity configuration for the main container.
    /// </summary>
    
    public static class UnityConfig
    {
        public static void RegisterComponents()
        {
			// Nothing is registered; Unity still builds concrete classes such as HomeController
			// without registration.
			var container = new UnityContainer();

            DependencyResolver.SetResolver(new UnityDependencyResolver(container));
        }
    }
}
