/*
 * NUnit fixture whose setup calls CauseTestErrorX before each test, including the empty async
 * Test1.
 */
using System.Threading.Tasks;
using NUnit.Framework;

namespace IssueDotnetCore603;

public partial class Tests
{
    [SetUp]
    public void Setup()
    {
        CauseTestErrorX();
    }

    [Test]
    public async Task Test1()
    {
        await Task.CompletedTask;
    }
}
