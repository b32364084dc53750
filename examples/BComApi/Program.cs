// Opens a B-COM API session on the server given on the command line (host:port), calls the second
// user's number from the first user's device, answers on the called side, drops the call and
// prints the listener events both users receive. A user the server does not know ends it with the
// library's error text, a call that alerts no one with its state and failed reason.
using System;
using System.Collections.Generic;
using System.Threading;
using Siemens.Galvevan.Services.BComApi;

public static class Program
{
    public static int Main(string[] args)
    {
        string server = args.Length > 0 ? args[0] : "127.0.0.1:4708";
        BComService service = new BComService("http://" + server + "/com/siemens/galvevan/bcom/bcomapisvc/generated/interf/BComApi");
        service.Open("BComApi example");
        Console.WriteLine("API session " + service.SessionId + ", server version " + service.Version);
        BComUser caller, called;
        try
        {
            caller = service.GetUser(args.Length > 1 ? args[1] : "alice");
            called = service.GetUser(args.Length > 2 ? args[2] : "bob");
        }
        catch (ComException e)
        {
            Console.WriteLine("GetUser failed: " + e.Message);
            service.Close();
            return 1;
        }
        VoiceConnection incoming = null;
        // The service holds its objects weakly: the program keeps its listeners.
        List<ConnectionListener> listeners = new List<ConnectionListener>();
        foreach (BComUser user in new[] { caller, called })
        {
            string name = user.UserId;
            DeviceEndpoint endpoint = user.ONSDevice.DeviceEndpoitnts[0];
            Console.WriteLine(name + ": number " + user.ONSNumber.NormalizedNumber + ", device " + user.ONSDevice.Id + ", endpoint " + endpoint.Id + " (" + endpoint.Type + ")");
            ConnectionListener listener = user.AddConnectionListener();
            listeners.Add(listener);
            ConnectionListener.ConnectionEventDelegate print = (sender, e) =>
                Console.WriteLine("  [" + name + "] " + e.Connection.Id + " of " + e.Connection.ComEndpoint.Id + " -> " + e.Connection.State);
            listener.Initiated += print;
            listener.Ringback += print;
            listener.Alerting += print;
            listener.Connected += print;
            listener.Terminated += print;
            listener.Failed += print;
            if (user == called)
            {
                listener.Alerting += (sender, e) => incoming = (VoiceConnection)e.Connection;
            }
        }

        string number = called.ONSNumber.NormalizedNumber;
        ComEndpoint target = service.GetEndpointForNumber(caller.UserId, number);
        Console.WriteLine("number " + number + " is " + target.Id);
        VoiceCommunication call = caller.ONSDevice.DeviceEndpoitnts[0].CreateComSession().CreateVoiceCommunication();
        ComConnection mine = call.Connect(target);
        Console.WriteLine("calling: " + mine.Id);
        Wait(() => incoming != null);
        if (incoming == null)
        {
            Console.WriteLine("not alerted: " + mine.Id + " " + mine.State + ", failed reason " + ((VoiceConnection)mine).FailedReason);
            service.Close();
            return 1;
        }
        incoming.Answer();
        Wait(() => incoming.State == ConnectionState.CONNECTED && mine.State == ConnectionState.CONNECTED);
        Console.WriteLine("answered: " + mine.Id + " " + mine.State + ", " + incoming.Id + " " + incoming.State + " (shows " + incoming.DisplayName + ")");
        mine.Drop();
        Wait(() => incoming.State == ConnectionState.TERMINATED);
        Console.WriteLine("dropped: " + mine.Id + " " + mine.State + ", " + incoming.Id + " " + incoming.State);
        service.Close();
        GC.KeepAlive(listeners);
        return 0;
    }

    private static void Wait(Func<bool> done)
    {
        for (int i = 0; i < 100 && !done(); i++)
        {
            Thread.Sleep(50);
        }
    }
}
