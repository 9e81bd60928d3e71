// Stand-in for the kernel server's client: runs the facade in this process.
namespace NG.UP.Kernel.Client
{
    using System;

    public class KernelProxyClient
    {
        public object[] Invoke(string MethodName, object[] Arguments, int[] ReturnIndexes)
        {
            int dot = MethodName.LastIndexOf('.');
            Type type = Type.GetType(MethodName.Substring(0, dot), true);
            object facade = Activator.CreateInstance(type);
            return new object[] { type.GetMethod(MethodName.Substring(dot + 1)).Invoke(facade, Arguments) };
        }
    }
}
