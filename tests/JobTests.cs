/*
 * xUnit tests that call the package's Disperse operation directly and compare its spread with
 * expected values. They also check that adding the package initializer to a DependencyCollector
 * records the package path and the CoreLib initializer. A last test creates the application under
 * a current AppHost, updates it and disposes it.
 */
using System;
using System.Linq;
using VL.Core;
using VL.Core.CompilerServices;
using Xunit;
using _VL_Addons_Animation_;
using _VL_Addons_Animation_.__auto;

namespace VL.Addons.Animation.Tests
{
    public class JobTests
    {
        /// <summary>
        /// The spread is copied to an array so the assertions can index it and compare lengths.
        /// </summary>
        static float[] Disperse(float input, float gamma, int spreadCount)
        {
            _VL_Addons_Animation_.Animation._Operations_.Disperse(input, gamma, spreadCount, out var output);
            return output.ToArray();
        }

        static void AssertClose(float[] expected, float[] actual)
        {
            Assert.Equal(expected.Length, actual.Length);
            for (int i = 0; i < expected.Length; i++)
                Assert.Equal(expected[i], actual[i], 4);
        }

        [Fact]
        public void DisperseStaggersTheProgressAndClampsItToTheUnitRange()
        {
            // Gamma 2 with three elements staggers the results per element. An element that would
            // fall below 0 or rise above 1 appears as 0 or 1, as in the second and third cases. A
            // count of 0 gives an empty spread.
            AssertClose(new[] { 0.75f, 0.5f, 0.25f }, Disperse(0.5f, 2f, 3));
            AssertClose(new[] { 0.15f, 0f, 0f }, Disperse(0.1f, 2f, 3));
            AssertClose(new[] { 1f, 1f, 0.85f }, Disperse(0.9f, 2f, 3));
            Assert.Empty(Disperse(0.5f, 2f, 0));
        }

        [Fact]
        public void InitializerRecordsThePackagePathAndTakesCoreLib()
        {
            var collector = new DependencyCollector();
            collector.AddDependency(AssemblyInitializer<AmGZETMlwT7LST0WA1bgoyInitializer>.Default);
            Assert.Contains(("", "VL.Addons.Animation"), collector.Paths);
            Assert.Contains(AssemblyInitializer<_VL_CoreLib_.LMFQrbYrtQvO4pn4vSywS3Initializer>.Default, collector.Initializers);
        }

        [Fact]
        public void ApplicationIsCreatedUpdatedAndDisposed()
        {
            // NodeContext.CurrentRoot needs a current AppHost, so the application is created
            // inside this scope.
            using (new AppHost().MakeCurrentIfNone())
            {
                var application = VL_Addons_AnimationApplication_KNvqGRJ3T0oMOESGzHRSL0.Create(NodeContext.CurrentRoot);
                // Update is expected to return the very same instance, not a copy.
                Assert.Same(application, application.Update());
                ((IDisposable)application).Dispose();
            }
        }
    }
}
