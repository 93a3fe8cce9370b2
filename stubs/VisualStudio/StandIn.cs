// Stand-in for Visual Studio's automation objects (EnvDTE): a RealProxy that implements one of the
// real EnvDTE/VSLangProj/CommandBars interfaces and answers the members the add-in calls, by name.
// A member nobody answers throws NotImplementedException, so a call the stand-in does not know shows.
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace VisualStudio
{
    public class StandIn : RealProxy
    {
        readonly Dictionary<string, Func<object[], object>> answers = new Dictionary<string, Func<object[], object>>();

        public StandIn(Type type) : base(type) { }

        /// <summary>Answers the member (a property getter is "get_Name", an indexer "get_Item").</summary>
        public StandIn On(string member, Func<object[], object> answer)
        {
            answers[member] = answer;
            return this;
        }

        public T As<T>() { return (T)GetTransparentProxy(); }

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage call = (IMethodCallMessage)msg;
            try
            {
                object result;
                Func<object[], object> answer;
                if (call.MethodBase.DeclaringType == typeof(object))
                    result = call.MethodBase.Invoke(this, call.Args);
                else if (answers.TryGetValue(call.MethodName, out answer))
                    result = answer(call.Args);
                else
                    throw new NotImplementedException(GetProxiedType().Name + "." + call.MethodName + " is not part of the Visual Studio stand-in");
                return new ReturnMessage(result, call.Args, call.ArgCount, call.LogicalCallContext, call);
            }
            catch (Exception e)
            {
                return new ReturnMessage(e, call);
            }
        }
    }
}
