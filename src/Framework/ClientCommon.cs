using System;
using System.Configuration;

namespace Core.Mes.ClientFrameWork
{
    /// <summary>
    /// 服务端对象的调用约定：客户端经 .NET Remoting 调用服务端对象（ZlOperation、ZlOperation_ZB），
    /// 由它按类名、方法名分发，出错时返回 null 并把错误信息写入 msg。
    /// </summary>
    public interface IRemotingOperation
    {
        object ExecuteMethod(string className, string methodName, object[] args, ref string msg);
    }

    public class RemotingHelp
    {
        /// <summary>调用应用服务器上 serverObject 对象的 className.methodName；失败返回 null，错误信息在 msg 中。</summary>
        public object ExecuteMethod(string serverObject, string className, string methodName, object[] args, ref string msg)
        {
            try
            {
                // The address is built from the ServerHost and ServerPort app settings on every
                // call. A missing setting leaves a gap in the address, so the call fails into the
                // catch below.
                string url = "tcp://" + ConfigurationManager.AppSettings["ServerHost"] + ":" + ConfigurationManager.AppSettings["ServerPort"] + "/" + serverObject;
                // GetObject only creates a proxy. Connection errors surface on the call below,
                // where they are caught.
                IRemotingOperation op = (IRemotingOperation)Activator.GetObject(typeof(IRemotingOperation), url);
                return op.ExecuteMethod(className, methodName, args, ref msg);
            }
            catch (Exception ex)
            {
                // This method never throws. Callers treat null as failure and show msg.
                msg = ex.Message;
                return null;
            }
        }
    }

    public class ClientCommon
    {
        public static RemotingHelp _RemotingHelp = new RemotingHelp();
    }
}
