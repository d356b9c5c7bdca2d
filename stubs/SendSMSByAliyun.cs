// Stand-in for the SMS service, which can't be reached here: each message is appended to
// SmsOutbox.txt beside the program, where the user reads the code the client generated.
using System;
using System.IO;

public class SendSMSByAliyun
{
    public static void sendSms(string phone, string templateParam, string signName, string templateCode)
    {
        string outbox = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SmsOutbox.txt");
        File.AppendAllText(outbox, string.Join("\t", phone, signName, templateCode, templateParam) + Environment.NewLine);
    }
}
