using System;
using System.Collections.Generic;
using System.Reflection;
using System.Web.Http.Dispatcher;

namespace ElteLix.Mps.Client.Mfp.Web.Commons.Implementation
{
    /// <summary>
    /// Lets Web API look for controllers only in the assembly of the given type, so that each app
    /// serves its own controllers.
    /// </summary>
    public class AssemblyBasedResolver : IAssembliesResolver
    {
        private readonly Assembly _assembly;

        public AssemblyBasedResolver(Type type)
        {
            _assembly = type.Assembly;
        }

        public ICollection<Assembly> GetAssemblies()
        {
            return new List<Assembly> { _assembly };
        }
    }
}
