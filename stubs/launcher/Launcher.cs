// Stand-in for the serial event thread that .NET runs on Windows. Mono never raises
// SerialPort.DataReceived on Linux, so this launcher runs the program's exe in its own application
// domain (base folder and .config of the exe) and, while the program runs, raises DataReceived on
// each open SerialPort held by a field of an open form whenever bytes wait to be read, one call at
// a time, from a background thread as the framework does.
// Usage: mono Launcher.exe path/to/Program.exe
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

public static class Launcher
{
    [STAThread]
    public static int Main(string[] args)
    {
        string exe = Path.GetFullPath(args[0]);
        var setup = new AppDomainSetup
        {
            ApplicationBase = Path.GetDirectoryName(exe),
            ConfigurationFile = exe + ".config"
        };
        AppDomain domain = AppDomain.CreateDomain(Path.GetFileNameWithoutExtension(exe), null, setup);
        var events = (SerialEvents)domain.CreateInstanceFromAndUnwrap(typeof(SerialEvents).Assembly.Location, typeof(SerialEvents).FullName);
        events.Start();
        return domain.ExecuteAssembly(exe, args.Skip(1).ToArray());
    }
}

public class SerialEvents : MarshalByRefObject
{
    static readonly MethodInfo raise = typeof(SerialPort).GetMethod("OnDataReceived",
        BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
    static readonly ConstructorInfo chars = typeof(SerialDataReceivedEventArgs).GetConstructor(
        BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(SerialData) }, null);

    public void Start()
    {
        new Thread(Poll) { IsBackground = true, Name = "serial events" }.Start();
    }

    static void Poll()
    {
        while (true)
        {
            Thread.Sleep(5);
            foreach (SerialPort port in OpenPorts())
            {
                try
                {
                    if (port.IsOpen && port.BytesToRead > 0)
                        raise.Invoke(port, new object[] { chars.Invoke(new object[] { SerialData.Chars }) });
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e.InnerException ?? e);
                }
            }
        }
    }

    static SerialPort[] OpenPorts()
    {
        try
        {
            return Application.OpenForms.Cast<Form>().ToArray()
                .SelectMany(f => f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                    .Where(x => x.FieldType == typeof(SerialPort)).Select(x => x.GetValue(f) as SerialPort))
                .Where(p => p != null).ToArray();
        }
        catch (InvalidOperationException)
        {
            return new SerialPort[0];
        }
    }
}
