/*
 * Extracts a weight string from the data waiting on a scale's serial port, choosing the parsing
 * rule by the scale name passed in. The sender must be a SerialPort, or the cast throws. Any
 * unknown name or incomplete reading gives an empty string.
 */
using System.IO.Ports;


namespace ScaleApplication.Admin.Classes;

public class ScaleDecoder
{
    public string CheckScale(object sender, string scaleSerial)
    {
        if (scaleSerial == "Delta")
        {
            var received = ((SerialPort)sender).ReadExisting();

            if (received.Length > 4)
            {
                // Keeps the text from the first '0' up to the next carriage return, but only if it
                // is four characters long. For example, "ST,0123\r" gives "0123".
                var zeroIndex = received.IndexOf('0');

                var carriageReturnIndex = received.IndexOf('\r', zeroIndex + 1);

                if (zeroIndex < 0 || carriageReturnIndex < 0)
                {
                    return "";
                }

                var weight = received.Substring(zeroIndex, carriageReturnIndex - zeroIndex);

                if (weight.Length == 4)
                {
                    return weight;
                }
                return "";
            }
            return "";
        }
        
        if (scaleSerial == "SL160244")
        {
            var port = (SerialPort)sender;

            // Reads only once more than 44 bytes are buffered, so smaller chunks wait for a later
            // call. The first space must come six characters after the first '0', and the six
            // characters starting at that '0' are returned.
            if (port.BytesToRead > 44)
            {
                var received = port.ReadExisting();
                var zeroIndex = received.IndexOf('0');
                var spaceIndex = received.IndexOf(' ');

                if (zeroIndex == -1 || spaceIndex == -1)
                {
                    return "";
                }

                if (spaceIndex - zeroIndex != 6)
                {
                    return "";
                }

                var weight = received.Substring(zeroIndex);

                if (weight.Length > 6)
                {
                    weight = weight.Remove(6);
                }

                return weight;
            }
        }
        else
        {
            MessageBox.Show("Scale serial number not recognized", "Error");
        }
        
        return "";
    }
}
