using System;

namespace VelroRex.Func
{
    /// <summary>The type of the remote objects that HTRemotingFunc.GetInterface asks for.</summary>
    public class RemotingBaseClass : MarshalByRefObject
    {
    }
}
