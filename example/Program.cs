using System;
using System.ComponentModel;
using System.Reflection;
using Core.BaseImplMCTP.OEM;

// Prints each OEM component named on the command line (all of them when none is named) with its
// display name.
string[] names = args.Length > 0 ? args : Enum.GetNames(typeof(OEMComponent));
foreach (string name in names)
{
    if (!Enum.IsDefined(typeof(OEMComponent), name))
    {
        Console.WriteLine($"{name} is not an OEM component");
        continue;
    }
    FieldInfo field = typeof(OEMComponent).GetField(name);
    Console.WriteLine($"{name} {field.GetCustomAttribute<DescriptionAttribute>().Description}");
}
