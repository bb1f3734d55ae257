using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Collections.Specialized;

namespace ObsaVex
{
    /// <summary>
    /// Router class for forwarding the serial to tcp communication used by the baseboard.
    /// 
    /// This router is used for communication with the baseboard from non-windows clients.
    /// 
    /// StartRouter reads the baseboard address and ports from the app.config file and starts
    /// two routers, one for the baseboard main port and one for the baseboard service port.
    /// Each router listens on its configured router port and routes all communication to the baseboard.
    /// </summary>
    public class BaseboardRouter
    {
        private TcpListener tcpListener;
        private Thread listenThread;
        private IPAddress baseboardAddress;
        private int baseboardPort;
        private int routerPort;
        private int connectionTimeout;
        private int iterationSleepDuration;

        /// <summary>
        /// Log a message including the router address and the thread identifier
        /// </summary>
        private void Log(string message)
        {
            Trace.WriteLine("[tid " + Thread.CurrentThread.ManagedThreadId + " " + baseboardAddress.ToString() + ":" + baseboardPort + " <-> " + routerPort + "] " + message);
        }

        /// <summary>
        /// Constructor for the router class. 
        /// </summary>
        public BaseboardRouter(IPAddress baseboardAddress, int baseboardPort, int routerPort, int connectionTimeout, int iterationSleepDuration)
        {
            this.baseboardAddress = baseboardAddress;
            this.baseboardPort = baseboardPort;
            this.routerPort = routerPort;
            this.connectionTimeout = connectionTimeout;
            this.iterationSleepDuration = iterationSleepDuration;
            // Log reads baseboardAddress, so this call has to stay after the field assignments or
            // it throws on a null address.
            Log("Started router");
            // IPAddress.Any makes the router accept clients on every local interface, not only the
            // one facing the baseboard.
            this.tcpListener = new TcpListener(IPAddress.Any, routerPort);
            this.listenThread = new Thread(new ThreadStart(ListenForClients));
            // The new thread is a foreground thread and holds a reference to this instance, so the
            // router keeps running and keeps the process alive after StartRouter drops its
            // references.
            this.listenThread.Start();
        }

        /// <summary>
        /// Listen for incoming connections on this.routerPort
        /// </summary>
        private void ListenForClients()
        {
            // Start runs on the listener thread, so a failure to bind the port is raised here and
            // never reaches the try in StartRouter.
            this.tcpListener.Start();

            while (true)
            {
                Log("Listening for clients");

                // AcceptTcpClient blocks until a client connects. Each client gets its own thread,
                // so a long session never holds up later accepts, and the number of concurrent
                // sessions has no limit.
                TcpClient client = this.tcpListener.AcceptTcpClient();

                //forward the client connection to the handler
                //the handler will open a communication channel to the baseboard and handle traffic from both directions
                Thread clientThread = new Thread(new ParameterizedThreadStart(HandleClientComm));
                clientThread.Start(client);
            }
        }

        /// <summary>
        /// Handle the communication between the client and baseboard by routing messages
        /// </summary>
        private void HandleClientComm(object client)
        {
            Log("Received client connection");

            // Each external client gets its own fresh baseboard connection; the two sockets are
            // paired one to one and closed together.
            TcpClient tcpRouterClient = (TcpClient)client;
            TcpClient tcpBaseboardClient = new TcpClient();

            //open a new communication channel to the baseboard
            try
            {
                // Connect blocks until the baseboard answers or fails.
                tcpBaseboardClient.Connect(baseboardAddress, baseboardPort);
            }
            catch (SocketException e)
            {
                // On failure both sockets are closed, so the client sees its connection dropped
                // rather than hanging.
                Log("Could not connect to baseboard: " + e.Message);
                tcpBaseboardClient.Close();
                tcpRouterClient.Close();
                return;
            }

            if (tcpBaseboardClient.Connected)
            {
                Log("Connected to baseboard");
                //send/ receive messages on the two streams (baseboard and client streams)
                NetworkStream baseboardStream = tcpBaseboardClient.GetStream();
                NetworkStream clientStream = tcpRouterClient.GetStream();
                // Returns only when the session ends, after which both clients are closed below.
                SendReceiveOnStreams(baseboardStream, clientStream);
                //close the baseboard connection when routing is done
                tcpBaseboardClient.Close();
            }

            //close the connection between router and external client
            tcpRouterClient.Close();
        }

        /// <summary>
        /// Start a loop to provide continous communication.
        /// If no communcation with the baseboard or the router is 
        /// received during connectionTimeout, the connection is regarded as idle, and the streams are closed
        /// </summary>
        private void SendReceiveOnStreams(NetworkStream baseboardStream, NetworkStream routerStream)
        {
            // A single thread serves both directions by polling DataAvailable instead of blocking
            // on Read. A blocking read on one side would stall traffic from the other side.
            try
            {
                int bytesToReceive = 0;
                int bytesToRespond = 0;
                int totalBytesToReceive = 0;
                int totalBytesToRespond = 0;

                int loopCounter = 0;
                int idleTime = 0;
                
                //allocate a byte array that is reused between sends/ receives
                byte[] byteBuffer = new byte[4096];

                // The loop has no normal exit. It ends only when an exception reaches the catch,
                // for example when the idle check below closes the streams and the next
                // DataAvailable call throws ObjectDisposedException.
                while (true) //start loop
                {
                    //check if there's data available on either channel
                    if (baseboardStream.DataAvailable)
                    {
                        //read from baseboard and write to router
                        bytesToReceive = baseboardStream.Read(byteBuffer, 0, byteBuffer.Length);
                        // Only the bytes actually read are forwarded. At most one 4096-byte chunk
                        // moves per direction per iteration, so with a 10 ms sleep each direction
                        // tops out near 4096 * 100 = 409600 bytes per second.
                        routerStream.Write(byteBuffer, 0, bytesToReceive);

                        //update statistics and reset the idle timeout
                        totalBytesToReceive += bytesToReceive;
                        // Traffic in either direction keeps the whole session alive.
                        idleTime = 0;
                    }


                    if (routerStream.DataAvailable)
                    {
                        //read from router and write to baseboard
                        bytesToRespond = routerStream.Read(byteBuffer, 0, byteBuffer.Length);
                        baseboardStream.Write(byteBuffer, 0, bytesToRespond);

                        //update statistics and reset the idle timeout
                        totalBytesToRespond += bytesToRespond;
                        idleTime = 0;
                    }

                    //throttle down logging
                    if (loopCounter >= 0)
                    {
                        // Logs every 100 iterations, which is about once a second with a 10 ms
                        // sleep.
                        if (loopCounter % 100 == 0)
                        {
                            Log("loop " + loopCounter + ", from baseboard: " + totalBytesToReceive + ", to baseboard: " + totalBytesToRespond);
                        }
                        //log x loops before stopping the logging of exchange. Hopefully this stops growing the log file.
                        if ((++loopCounter) > 10000)
                        {
                            //-1 value is the keyword for loop disabling. Never enable it again.
                            Log("Stopped logging for this thread (routing will continue)");
                            // -1 fails the >= 0 test above, so logging stays off for the rest of
                            // this session. That happens after 10000 iterations, about 100 s at a
                            // 10 ms sleep.
                            loopCounter = -1;
                        }
                    }

                    //check for idle connection
                    idleTime += iterationSleepDuration;
                    // idleTime counts nominal sleep time, not wall-clock time. With a timeout of
                    // 10000 and a sleep of 10, a session closes after about 1000 quiet iterations;
                    // time spent reading or writing is not counted.
                    if (idleTime > connectionTimeout)
                    {
                        //give up on idle connections
                        Log("No data send/received for " + connectionTimeout + " msec, closing communication");
                        // Closing does not leave the loop directly; the next access to a closed
                        // stream throws, and the catch ends the session.
                        baseboardStream.Close();
                        routerStream.Close();
                    }

                    //provide short sleep for CPU time - make sure other loops are throttled as well.
                    Thread.Sleep(iterationSleepDuration);
                } //end loop
            } //end try
            catch (Exception e)
            {
                //catch and ignore all errors, wait for connection restart
                Log("Lost connection with exception message: " + e.Message);
                // Every exception ends the session the same way. HandleClientComm then closes both
                // TcpClients.
                return;
            }
        }

        /// <summary>
        /// Start a router with configured ports in the default App.Config settings file
        /// </summary>
        public static void StartRouter()
        {
            StartRouter(ConfigurationManager.AppSettings);
        }

        /// <summary>
        /// Start two router instances with the configured ports in the given list of application settings
        /// </summary>
        public static void StartRouter(NameValueCollection appSettings)
        {
            try
            {
                /** 
                 * Baseboard identification and port configuration
                 **/
                //use default port configuration (local testing)
                IPAddress bbAddress = IPAddress.Parse("192.168.168.1");
                // These defaults apply only when appSettings is null. With a non-null collection
                // every key must be present, because parsing a missing (null) value throws and the
                // catch below skips starting both routers.
                int bbMainPort = 5000;
                int bbServicePort = 5001;
                // By default the router ports equal the baseboard ports, so a client uses the same
                // port numbers it would use on the baseboard itself.
                int bbMainRouterPort = 5000;
                int bbServiceRouterPort = 5001;
                // Timeout and sleep durations are in milliseconds: the sleep goes to Thread.Sleep,
                // and the idle log reports msec.
                int bbConnectionTimeout = 10000;
                string bbLogFileName = "baseboardlog.txt";
                int bbIterationSleepDuration = 10;

                if (appSettings != null)
                {
                    bbAddress = IPAddress.Parse(appSettings["BaseboardAddress"]); //use baseboard ip address from exe.config
                    bbMainPort = int.Parse(appSettings["BaseboardMainPort"]); //use baseboard main port from exe.config
                    bbServicePort = int.Parse(appSettings["BaseboardServicePort"]); //use baseboard service port from exe.config
                    bbMainRouterPort = int.Parse(appSettings["BaseboardRouterMainPort"]); //use router main port from exe.config
                    bbServiceRouterPort = int.Parse(appSettings["BaseboardRouterServicePort"]); //use router service port from exe.config
                    bbConnectionTimeout = int.Parse(appSettings["BaseboardConnectionTimeout"]); //use router connection timeout from exe.config
                    bbLogFileName = appSettings["BaseboardTempLogFile"];
                    bbIterationSleepDuration = int.Parse(appSettings["BaseboardIterationSleepDuration"]);
                }

                /**
                 * Tracing
                 **/
                //set baseboard routing log file location
                Trace.AutoFlush = true;
                // Trace listeners are process-wide. Each call to StartRouter adds another console
                // listener and file listener, so a second call duplicates every log line.
                Trace.Listeners.Add(new TextWriterTraceListener(Console.Out));
                //use the configured log file name. Placed in the tmp folder.
                Trace.Listeners.Add(new TextWriterTraceListener(Path.Combine(Environment.GetEnvironmentVariable("TMP"), bbLogFileName)));
                Trace.WriteLine("Starting baseboard router");

                /** 
                 * Set up routing
                 **/  
                //start two routers, one for the baseboard main port, and one for the 
                //baseboard service port. Each runs in its own thread.
                BaseboardRouter router1 = new BaseboardRouter(bbAddress, bbMainPort, bbMainRouterPort, bbConnectionTimeout, bbIterationSleepDuration);
                // Each constructor starts its own listener thread, so the references need not be
                // kept. If this constructor throws, for example on a port out of range, router1 is
                // already running.
                BaseboardRouter router2 = new BaseboardRouter(bbAddress, bbServicePort, bbServiceRouterPort, bbConnectionTimeout, bbIterationSleepDuration);
            }
            catch (Exception ex)
            {
                Trace.WriteLine("Exception when starting baseboard router : " + ex.Message);
            }
        }
    }
}
