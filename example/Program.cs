// Does the vvvv host's part: loads the package, runs its application and evaluates one Disperse node.
using System;
using System.Globalization;
using System.Linq;
using VL.Core;
using VL.Core.CompilerServices;
using _VL_Addons_Animation_;
using _VL_Addons_Animation_.__auto;

var appHost = new AppHost();
using (appHost.MakeCurrentIfNone())
{
    var collector = new DependencyCollector();
    // Adding the package initializer lets it record its own dependencies and paths in the
    // collector, and the loop below prints those paths. The test for the initializer expects the
    // path ("", "VL.Addons.Animation") and the CoreLib initializer to be recorded.
    collector.AddDependency(AssemblyInitializer<AmGZETMlwT7LST0WA1bgoyInitializer>.Default);
    AssemblyInitializer<AmGZETMlwT7LST0WA1bgoyInitializer>.Default.Configure(appHost);
    foreach (var (path, package) in collector.Paths)
        Console.WriteLine($"path \"{path}\" package {package}");

    // NodeContext.CurrentRoot reads the host made current above, so the application has to be
    // created inside this using block.
    var application = VL_Addons_AnimationApplication_KNvqGRJ3T0oMOESGzHRSL0.Create(NodeContext.CurrentRoot);
    application.Update();

    // The arguments are the input, gamma and spread count, in that order. Parsing with the
    // invariant culture makes "0.5" valid whatever the machine's locale is.
    var input = float.Parse(args[0], CultureInfo.InvariantCulture);
    var gamma = float.Parse(args[1], CultureInfo.InvariantCulture);
    var spreadCount = int.Parse(args[2], CultureInfo.InvariantCulture);
    _VL_Addons_Animation_.Animation._Operations_.Disperse(input, gamma, spreadCount, out var output);
    // With the arguments 0.5 2 3, the line printed is "0.75 0.5 0.25", the same values the tests
    // expect.
    Console.WriteLine(string.Join(" ", output.Select(value => value.ToString(CultureInfo.InvariantCulture))));

    ((IDisposable)application).Dispose();
}
