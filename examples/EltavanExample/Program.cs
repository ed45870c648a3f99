/*
 * Prints, when given a path argument, the converted text of that file; then a fixed MathML sample
 * in source view and converted back; then every key and value from a new parameter collection.
 */
using System;
using Eltavan.Math.Latex;
using Eltavan.Math.Mathml;

namespace EltavanExample
{
    /// <summary>
    /// Példa az Eltavan könyvtárhoz: LaTeX fájl RTF-be, MathML forrásnézet oda-vissza, braille paraméterek.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                Console.WriteLine("RTF: " + new LatexAccess().ConvertFile(args[0]));
            }

            var mathml = "<math><mi>x</mi><mo>=</mo><mn>2</mn></math>";
            var source = MathmlTools.ToSourceView(mathml);
            Console.WriteLine(source);
            // Converting the source view back lets the two printed forms be compared as a round
            // trip.
            Console.WriteLine(MathmlTools.ToNormalView(source));

            foreach (var p in new XParamsCollection().ToDictionary())
            {
                Console.WriteLine("{0} = {1}", p.Key, p.Value);
            }
        }
    }
}
