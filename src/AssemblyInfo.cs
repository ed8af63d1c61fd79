using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Ice.Lib;
using System;


[assembly: ComVisible(false)]
[assembly: AssemblyCompany("Brironix Software Corporation")]
[assembly: AssemblyProduct("")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

[assembly: Guid("88765e8d-fdb0-4e77-9713-a2c737a98618")]
