/*
 * Converts protobuf messages to bytes and back. WriteMessage writes a length prefix before the
 * message, and ReadMessage expects one, so the two methods pair with each other.
 */
using System.IO;
using Google.Protobuf;

public class ProtobufferTool
{
    public static byte[] Serialize(IMessage msg)
    {
        using (MemoryStream rawOutput = new MemoryStream()) {
            CodedOutputStream output = new CodedOutputStream(rawOutput);
            output.WriteMessage(msg);
            // Flush pushes the stream's buffered bytes into the MemoryStream, and ToArray needs
            // that to see the full message.
            output.Flush();
            return rawOutput.ToArray();
        }
    }

    public static T Deserialize<T>(byte[] dataBytes) where T : IMessage, new()
    {
        CodedInputStream input = new CodedInputStream(dataBytes);
        T msg = new T();
        input.ReadMessage(msg);
        return msg;
    }
}
