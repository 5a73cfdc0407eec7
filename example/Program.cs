using System;
using System.Reflection;
using Logging;
using MetadataHandles;

if (!ILLicenseModule.IsLicensed() || !ILLicenseModule.IsActivated())
    return;

foreach (string arg in args)
{
    // Non-hex text throws FormatException outside the try.
    int token = Convert.ToInt32(arg, 16);
    try
    {
        // Top byte 0x04 is the Field table; any other token resolves as a type.
        if (token >> 24 == 0x04)
            Console.WriteLine(FieldInfo.GetFieldFromHandle(MetadataResolver.GetFieldHandle(token)));
        else
            Console.WriteLine(Type.GetTypeFromHandle(MetadataResolver.GetTypeHandle(token)));
    }
    catch (ArgumentException e)
    {
        Console.WriteLine(e.Message);
    }
    MessageLogger.LogMessage(arg);
}
