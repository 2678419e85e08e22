// Stand-in for the application server's remoting objects ZlOperation / ZlOperation_ZB: calls
// className.methodName (a class of this assembly, e.g. Core.TelreNex.Server.ZLGL.ReTestMsg) with args;
// on failure returns null and puts the error text into msg.
using System;
using System.Linq;
using System.Reflection;
using Core.Mes.ClientFrameWork;

namespace Core.TelreNex.Server
{
    public class ZlOperation : MarshalByRefObject, IRemotingOperation
    {
        public object ExecuteMethod(string className, string methodName, object[] args, ref string msg)
        {
            try
            {
                args = args ?? new object[0];
                Type t = typeof(ZlOperation).Assembly.GetType(className, true);
                MethodInfo m = t.GetMethods().FirstOrDefault(x => x.Name == methodName && x.GetParameters().Length == args.Length);
                if (m == null)
                    throw new MissingMethodException(className, methodName);
                return m.Invoke(m.IsStatic ? null : Activator.CreateInstance(t), args);
            }
            catch (Exception ex)
            {
                msg = (ex is TargetInvocationException ? ex.InnerException : ex).Message;
                return null;
            }
        }
    }
}
