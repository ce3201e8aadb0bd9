namespace De.Selmerex.NorraRia;

/// <summary>
/// Named pipe that the external CAD program writes to when it has saved a drawing: each line of
/// text received raises OnPipeServerEvent (on the pipe's thread) until Close is called.
/// </summary>
public class PipeServer
{
    public delegate void PipeServerEventHandler(object aSource, string aPipeName, string aText);
    public event PipeServerEventHandler OnPipeServerEvent;

    private readonly string myPipeName;
    private System.IO.Pipes.NamedPipeServerStream myPipe;
    private volatile bool myClosed;

    public PipeServer(string aPipeName)
    {
        myPipeName = aPipeName;
    }

    /// <summary>Blocks: serves one client after the other until Close.</summary>
    public void Run()
    {
        while (!myClosed)
        {
            using (myPipe = new System.IO.Pipes.NamedPipeServerStream(myPipeName, System.IO.Pipes.PipeDirection.In))
            {
                try
                {
                    myPipe.WaitForConnection();
                }
                catch (System.Exception) when (myClosed)
                {
                    return;
                }
                using (System.IO.StreamReader myReader = new System.IO.StreamReader(myPipe))
                {
                    string myLine;
                    while ((myLine = myReader.ReadLine()) != null)
                    {
                        OnPipeServerEvent?.Invoke(this, myPipeName, myLine);
                    }
                }
            }
        }
    }

    public void Close()
    {
        myClosed = true;
        try
        {
            // A waiting server is released by a connection of its own.
            using (var myClient = new System.IO.Pipes.NamedPipeClientStream(".", myPipeName, System.IO.Pipes.PipeDirection.Out))
            {
                myClient.Connect(100);
            }
        }
        catch (System.Exception)
        {
        }
    }
}
