using System.IO.Ports;


namespace ScaleApplication.Admin.Classes;

public class ScaleDecoder
{
    public string CheckScale(object sender, string scaleSerial)
    {
        if (scaleSerial == "Delta")
        {
            var good = ((SerialPort)sender).ReadExisting();

            if (good.Length > 4)
            {
                var num0Index = good.IndexOf('0');

                var needCarriageReturn = good.IndexOf('\r', num0Index + 1);

                if (num0Index < 0 || needCarriageReturn < 0)
                {
                    return "";
                }

                var weight = good.Substring(num0Index, needCarriageReturn - num0Index);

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
            var good = (SerialPort)sender;

            if (good.BytesToRead > 44)
            {
                var weight = good.ReadExisting();
                var num0Index = weight.IndexOf('0');
                var spaceIndex = weight.IndexOf(' ');

                if (num0Index == -1 || spaceIndex == -1)
                {
                    return "";
                }

                if (spaceIndex - num0Index != 6)
                {
                    return "";
                }

                var w = weight.Substring(num0Index, 6);

                if (w.Length > 6)
                {
                    w = w.Remove(6);
                }

                return w;
            }
        }
        else
        {
            MessageBox.Show("Scale serial number not recognized", "Error");
        }
        
        return "";
    }
}
