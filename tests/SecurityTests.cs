using System;
using System.IO;
using System.Reflection;
using Logging;
using MetadataHandles;
using Xunit;

public class SecurityTests
{
    [Fact]
    public void GatesAnswerAsTheCodeStands()
    {
        Assert.True(ILLicenseModule.IsLicensed());
        Assert.True(ILLicenseModule.IsActivated());
        Assert.True(MetadataResolver.IsEnabled());
        Assert.False(MetadataResolver.IsDisabled());
    }

    [Fact]
    public void ResolvesTokensOfTheSecurityAssembly()
    {
        Type type = typeof(MessageLogger);
        // The handle field is static and non-public, so it needs both binding flags.
        FieldInfo field = typeof(MetadataResolver).GetField(nameof(MetadataResolver.CurrentModuleHandle), BindingFlags.Static | BindingFlags.NonPublic);
        Assert.Equal(type.TypeHandle, MetadataResolver.GetTypeHandle(type.MetadataToken));
        Assert.Equal(field.FieldHandle, MetadataResolver.GetFieldHandle(field.MetadataToken));
    }

    [Fact]
    public void TokenThatNamesNoRowThrows()
    {
        // Table 0x02 is TypeDef; row 0xFFFFFF lies past the last row, so resolution must throw.
        Assert.Throws<ArgumentOutOfRangeException>(() => MetadataResolver.GetTypeHandle(0x02FFFFFF));
    }

    [Fact]
    public void LogMessageWritesNothing()
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try { MessageLogger.LogMessage("message"); }
        finally { Console.SetOut(console); }
        Assert.Equal("", output.ToString());
    }
}
