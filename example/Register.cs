// Stands in for regasm, which Mono lacks.
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

class Register
{
    static void Main(string[] args)
    {
        // /u anywhere in the arguments selects unregistration hooks instead.
        System.Type marker = args.Contains("/u") ? typeof(ComUnregisterFunctionAttribute) : typeof(ComRegisterFunctionAttribute);
        // Static methods of any visibility in the assembly at args[0] that carry the chosen
        // attribute.
        foreach (MethodInfo m in Assembly.LoadFrom(args[0]).GetTypes()
            .SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static))
            .Where(m => m.IsDefined(marker, false)))
        {
            System.Console.WriteLine(m.Name + " " + m.DeclaringType);
            // Each hook runs with its declaring type as its only argument.
            m.Invoke(null, new object[] { m.DeclaringType });
        }
    }
}
