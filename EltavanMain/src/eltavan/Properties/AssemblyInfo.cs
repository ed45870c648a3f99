using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("ELTAVAN")]
[assembly: AssemblyDescription("Dokumentumfelolvasó, DAISY- és Braille-átalakító")]
[assembly: AssemblyProduct("ELTAVAN")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("2.0.0.0")]
[assembly: AssemblyFileVersion("2.0.0.0")]
