/*
 * Defines the protobuf message MsgRes, which carries a uint result code and a payload of raw
 * bytes, and CommReflection, which builds the descriptor for Comm.proto once from embedded bytes.
 * Incoming bytes reach InternalMergeFrom through Parser or MergeFrom(CodedInputStream). Outgoing
 * bytes come from InternalWriteTo, reached through WriteTo, and CalculateSize must agree with it
 * byte for byte. A Code of 0 or an empty Data is never written and never copied by
 * MergeFrom(MsgRes). Tags it does not recognise are kept in _unknownFields and written back out.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Comm {

  /// <summary>Holder for reflection information generated from Comm.proto</summary>
  public static class CommReflection {
    #region Descriptor
    /// <summary>File descriptor for Comm.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor runs before this first read returns, so callers always get the
      // built descriptor.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per process. The empty dependency array means this descriptor imports no other
    /// file. The type-info list binds each message class, its Parser and its C# property names to
    /// the descriptor's message types in list order, which is why MsgRes.Descriptor reads index 0
    /// and MsgTransRes sits at index 1.
    /// </summary>
    static CommReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgpDb21tLnByb3RvEgRDb21tIiQKBk1zZ1JlcxIMCgRjb2RlGAEgASgNEgwK",
            "BGRhdGEYAiABKAwiUQoLTXNnVHJhbnNSZXMSDgoGc2VuZFRvGAEgAygNEg8K",
            "B21haW5DbWQYAiABKA0SIQoLdG9DbGllbnRNc2cYAyABKAsyDC5Db21tLk1z",
            "Z1Jlc2IGcHJvdG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Comm.MsgRes), global::Comm.MsgRes.Parser, new[]{ "Code", "Data" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Comm.MsgTransRes), global::Comm.MsgTransRes.Parser, new[]{ "SendTo", "MainCmd", "ToClientMsg" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// 服务器回给客户端的消息
  /// </summary>
  public sealed class MsgRes : pb::IMessage<MsgRes>, pb::IBufferMessage {
    /// <summary>
    /// One parser is shared by every caller; its factory makes a fresh MsgRes for each parse, so
    /// parsed messages never share field state.
    /// </summary>
    private static readonly pb::MessageParser<MsgRes> _parser = new pb::MessageParser<MsgRes>(() => new MsgRes());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MsgRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 must match MsgRes's position as the first entry in CommReflection's type-info
      // list; reordering that list without this index would bind the wrong descriptor.
      get { return global::Comm.CommReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsgRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsgRes(MsgRes other) : this() {
      code_ = other.code_;
      data_ = other.data_;
      // code_ is a value copy; data_ takes the same ByteString, which cannot be changed after
      // creation, so sharing it needs no copy.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsgRes Clone() {
      return new MsgRes(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    private uint code_;
    /// <summary>
    /// 结果码, 0 为成功
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "data" field.</summary>
    public const int DataFieldNumber = 2;
    private pb::ByteString data_ = pb::ByteString.Empty;
    /// <summary>
    /// 回复消息的字节
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString Data {
      get { return data_; }
      set {
        // A null value is rejected with ArgumentNullException. Since the field also starts as
        // ByteString.Empty, Data is never null and "no payload" is always an empty ByteString.
        data_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MsgRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MsgRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      // ByteString's != compares contents, so payloads with equal bytes in different buffers count
      // as equal.
      if (Data != other.Data) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-default fields are XORed onto a start of 1, so a MsgRes with Code 0, empty Data
      // and no unknown fields hashes to 1, like every other such MsgRes it equals.
      if (Code != 0) hash ^= Code.GetHashCode();
      if (Data.Length != 0) hash ^= Data.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 8 is field 1 with wire type 0, a varint (1 << 3 | 0). With Code 0 and empty Data
      // nothing is written at all, so such a reply encodes to zero bytes.
      if (Code != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Code);
      }
      if (Data.Length != 0) {
        // Tag 18 is field 2 with wire type 2 (2 << 3 | 2), followed by a varint length and then
        // the raw bytes.
        output.WriteRawTag(18);
        output.WriteBytes(Data);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each tag here fits in one byte. Code 300 is a two-byte varint and adds 1 + 2 = 3; a 4-byte
      // Data adds 1 + (1 length byte + 4) = 6, so the total is 9.
      if (Code != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Code);
      }
      if (Data.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Data);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MsgRes other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging in a message whose Code is 0 cannot reset
      // this Code back to 0.
      if (other.Code != 0) {
        Code = other.Code;
      }
      if (other.Data.Length != 0) {
        Data = other.Data;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. A field sent twice keeps its
      // last value. Any other tag, including field 1 or 2 with a different wire type, goes into
      // _unknownFields.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Code = input.ReadUInt32();
            break;
          }
          case 18: {
            Data = input.ReadBytes();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
