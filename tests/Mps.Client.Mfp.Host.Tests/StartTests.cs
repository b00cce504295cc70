using System.Collections.Generic;
using System.Linq;
using Autofac;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Xunit;

namespace Mps.Client.Mfp.Host.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_BuildsTheContainerAndStartsAndStopsTheHostedUnits()
        {
            var container = Composition.BuildContainer(TestHost.Settings());
            var webApps = container.Resolve<IEnumerable<ISelfHostedWebApp>>().ToList();

            using (var runner = new ServiceRunner(container))
            {
                runner.Start();
                runner.Stop();
            }
        }
    }
}
