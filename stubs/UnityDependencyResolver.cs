// Stand-in for Unity.Mvc5's UnityDependencyResolver (the Unity.Mvc5 package is not served here):
// MVC's IDependencyResolver over a Unity container.
using System;
using System.Collections.Generic;
using System.Web.Mvc;

namespace Unity.Mvc5
{
    public class UnityDependencyResolver : IDependencyResolver
    {
        private readonly IUnityContainer container;

        public UnityDependencyResolver(IUnityContainer container)
        {
            this.container = container;
        }

        /// <summary>
        /// The container builds concrete classes such as controllers; what it can't build comes
        /// back null, so that MVC takes its own default.
        /// </summary>
        public object GetService(Type serviceType)
        {
            try
            {
                return container.Resolve(serviceType);
            }
            catch (ResolutionFailedException)
            {
                return null;
            }
        }

        public IEnumerable<object> GetServices(Type serviceType)
        {
            return container.ResolveAll(serviceType);
        }
    }
}
