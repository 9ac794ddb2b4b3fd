/*
 * Opens a scale's serial port and keeps it in a field that all three methods share. ReturnPort
 * sets 9600 baud, 8 data bits, no parity and one stop bit, then opens the port. If the port
 * refuses access, it disposes the held port through CloseAndDisposeSerialPort, creates a new one,
 * and has RetryConnection keep calling Open until it succeeds or gives up.
 */
using System.IO.Ports;

namespace ScaleApplication.Admin.Classes;

    public class ScaleCommunicator
    {
        private SerialPort mySerialPort;

        public async Task<SerialPort> ReturnPort(string serialPortId)
        {
            try
            {
                mySerialPort = new SerialPort(serialPortId);

                mySerialPort.BaudRate = 9600;
                mySerialPort.Parity = Parity.None;
                mySerialPort.StopBits = StopBits.One;
                mySerialPort.DataBits = 8;
                mySerialPort.Handshake = Handshake.None;

                mySerialPort.Open();

                return mySerialPort;
            }
            catch (UnauthorizedAccessException e)
            {
                await CloseAndDisposeSerialPort();

                mySerialPort = new SerialPort(serialPortId);

                await RetryConnection();

                return mySerialPort;
            }
        }
        
        public async Task CloseAndDisposeSerialPort()
        {
            if (mySerialPort != null && mySerialPort.IsOpen)
            {
                mySerialPort.Close();
                
                await Task.Delay(100);
            }

            if (mySerialPort != null)
            {
                mySerialPort.Dispose();
                // Setting the field to null lets a repeated call skip both the close and the
                // dispose.
                mySerialPort = null;
            }
        }
        
        public async Task RetryConnection()
        {
            var tries = 0;

            // Waits 100 ms after each failed Open. The 50th failure is rethrown, so the total
            // waiting is capped at about 4.9 seconds plus the time spent in Open.
            while (!mySerialPort.IsOpen)
            {
                tries++;
                try
                {
                    mySerialPort.Open();
                }
                catch (Exception ex)
                {
                    if (tries >= 50)
                    {
                        throw;
                    }
                    await Task.Delay(100);
                }
            }
        }
    }
