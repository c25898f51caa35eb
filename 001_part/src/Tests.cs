/*
 * Writes the running test's name to NUnit's error output.
 */
using NUnit.Framework;

namespace IssueDotnetCore603;

public partial class Tests
{
    private static void CauseTestErrorX()
    {
        TestContext.Error.WriteLine($"Test error in {TestContext.CurrentContext.Test.Name}");
    }
}
