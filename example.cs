/*
 * Passes the first argument as the connection string, the second as a license and the third as a
 * login ID, printing each result.
 */
#:project src/VisualMeeting.csproj
using System;
using veldevan.BusinessFacade.VisualMeeting;

VisualMeetingFacadeProxy proxy = new VisualMeetingFacadeProxy();
Console.WriteLine(proxy.InsertLicense(args[0], args[1]));
Console.WriteLine(proxy.CheckIfExistLicense(args[0]));
Console.WriteLine(proxy.GetSecUserEmail(args[2]));
