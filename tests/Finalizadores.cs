using System;
using System.Reflection;

[assembly: Finalizadores]

/// <summary>
/// Before and after each test, the garbage of the forms shown so far is finalized while no test runs. Mono's finalizer
/// thread deleting the fonts of a closed form while the test thread measured the text of a new one crashed libgdiplus
/// (a double free in fontconfig) and left the test host hung in Mono's crash handler.
/// </summary>
[AttributeUsage(AttributeTargets.Assembly)]
internal sealed class FinalizadoresAttribute : Xunit.Sdk.BeforeAfterTestAttribute
{
    public override void Before(MethodInfo methodUnderTest) { Finalizar(); }

    public override void After(MethodInfo methodUnderTest) { Finalizar(); }

    private static void Finalizar()
    {
        GC.Collect();
        GC.WaitForPendingFinalizers();
    }
}
