/*
 * Forwards three calls to a remote facade through a kernel proxy client. Each method builds a new
 * client, packs its parameters positionally into an object array, invokes the target by its fully
 * qualified name string, and casts the first element of the returned array to its own return type.
 * No state is kept between calls.
 */
namespace veldevan.BusinessFacade.VisualMeeting
{
    using System;
    
    public class VisualMeetingFacadeProxy
    {
        
        public VisualMeetingFacadeProxy()
        {
        }
        
        public string CheckIfExistLicense(string ConnectionString)
        {
            NG.UP.Kernel.Client.KernelProxyClient client = new NG.UP.Kernel.Client.KernelProxyClient();
            // Arguments are positional, so their order here is the order in which the invoked
            // method receives them.
            System.Object[] __arguments = new System.Object[] {
                    ConnectionString};
            System.Object[] returnValue = client.Invoke(("veldevan.BusinessFacade.VisualMeeting.VisualMeetingFacade.CheckIfExistLicense"), __arguments, new System.Int32[] {
                        0});
            return ((string)(returnValue[0]));
        }
        
        public bool InsertLicense(string ConnectionString, string License)
        {
            NG.UP.Kernel.Client.KernelProxyClient client = new NG.UP.Kernel.Client.KernelProxyClient();
            System.Object[] __arguments = new System.Object[] {
                    ConnectionString,
                    License};
            System.Object[] returnValue = client.Invoke(("veldevan.BusinessFacade.VisualMeeting.VisualMeetingFacade.InsertLicense"), __arguments, new System.Int32[] {
                        0});
            // Unboxing to bool throws NullReferenceException if the returned element is null, and
            // InvalidCastException if it is not a boxed bool, whereas the string casts pass null
            // through.
            return ((bool)(returnValue[0]));
        }
        
        public string GetSecUserEmail(string LoginID)
        {
            NG.UP.Kernel.Client.KernelProxyClient client = new NG.UP.Kernel.Client.KernelProxyClient();
            System.Object[] __arguments = new System.Object[] {
                    LoginID};
            System.Object[] returnValue = client.Invoke(("veldevan.BusinessFacade.VisualMeeting.VisualMeetingFacade.GetSecUserEmail"), __arguments, new System.Int32[] {
                        0});
            return ((string)(returnValue[0]));
        }
    }
}
