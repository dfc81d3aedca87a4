/*
 * Defines a protobuf message with three fields: a repeated uint32 list (SendTo, field 1), a uint32
 * (MainCmd, field 2) and an embedded Comm.MsgRes (ToClientMsg, field 3). Fields with unrecognized
 * tags are kept so they can be written back out. Encoding goes from WriteTo through the library's
 * WriteRawMessage into InternalWriteTo. Decoding goes from MergeFrom(CodedInputStream) through
 * ReadRawMessage into InternalMergeFrom. CalculateSize must add up the same bytes that
 * InternalWriteTo emits, so a change to one needs the same change in the other.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace Comm {

  /// <summary>
  /// 通知客户端
  /// </summary>
  public sealed class MsgTransRes : pb::IMessage<MsgTransRes>, pb::IBufferMessage {
    /// <summary>
    /// Every parse starts from a fresh instance built by the parameterless constructor, and the
    /// input is merged into it.
    /// </summary>
    private static readonly pb::MessageParser<MsgTransRes> _parser = new pb::MessageParser<MsgTransRes>(() => new MsgTransRes());
    /// <summary>
    /// Stays null until InternalMergeFrom meets a tag it does not know. Its bytes are written after
    /// the known fields and count toward size, hash and equality.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MsgTransRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 picks the second message type in the Comm descriptor, so it depends on the order
      // of message declarations in that schema.
      get { return global::Comm.CommReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsgTransRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsgTransRes(MsgTransRes other) : this() {
      // The list and the nested message are cloned, so changing the copy never changes the source.
      // MainCmd is a value type and is copied as is.
      sendTo_ = other.sendTo_.Clone();
      mainCmd_ = other.mainCmd_;
      toClientMsg_ = other.toClientMsg_ != null ? other.toClientMsg_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsgTransRes Clone() {
      return new MsgTransRes(this);
    }

    public const int SendToFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2: field 1 with a length-delimited wire type, so the whole list
    /// is written as one packed block.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_sendTo_codec
        = pb::FieldCodec.ForUInt32(10);
    private readonly pbc::RepeatedField<uint> sendTo_ = new pbc::RepeatedField<uint>();
    /// <summary>
    /// 要发给客户端的uiSendTo# //协议号
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> SendTo {
      get { return sendTo_; }
    }

    /// <summary>Field number for the "mainCmd" field.</summary>
    public const int MainCmdFieldNumber = 2;
    /// <summary>
    /// Zero is the proto3 default. It is treated as absent, so it is never written and does not
    /// affect the hash.
    /// </summary>
    private uint mainCmd_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MainCmd {
      get { return mainCmd_; }
      set {
        mainCmd_ = value;
      }
    }

    /// <summary>Field number for the "toClientMsg" field.</summary>
    public const int ToClientMsgFieldNumber = 3;
    /// <summary>
    /// Null means the field is absent. Setting a message here stores the reference, not a copy.
    /// </summary>
    private global::Comm.MsgRes toClientMsg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Comm.MsgRes ToClientMsg {
      get { return toClientMsg_; }
      set {
        toClientMsg_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MsgTransRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MsgTransRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The two lists must have the same elements in the same order.
      if(!sendTo_.Equals(other.sendTo_)) return false;
      if (MainCmd != other.MainCmd) return false;
      if (!object.Equals(ToClientMsg, other.ToClientMsg)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= sendTo_.GetHashCode();
      // Fields holding default values are left out, so a message with nothing set hashes to the
      // seed value 1.
      if (MainCmd != 0) hash ^= MainCmd.GetHashCode();
      if (toClientMsg_ != null) hash ^= ToClientMsg.GetHashCode();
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
      // An empty list writes nothing. A non-empty list writes tag 10, a byte length and then each
      // value as a varint.
      sendTo_.WriteTo(ref output, _repeated_sendTo_codec);
      if (MainCmd != 0) {
        // Tag 16 is (2 << 3) | 0: field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteUInt32(MainCmd);
      }
      if (toClientMsg_ != null) {
        // Tag 26 is (3 << 3) | 2: field 3 as a length-prefixed embedded message.
        output.WriteRawTag(26);
        output.WriteMessage(ToClientMsg);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += sendTo_.CalculateSize(_repeated_sendTo_codec);
      if (MainCmd != 0) {
        // One byte for the tag plus the varint length. For example, MainCmd = 300 needs a 2-byte
        // varint, so 3 bytes in all.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MainCmd);
      }
      if (toClientMsg_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ToClientMsg);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MsgTransRes other) {
      if (other == null) {
        return;
      }
      // Merging appends the other list's elements instead of replacing the list. MainCmd is
      // overwritten only when the other value is non-zero.
      sendTo_.Add(other.sendTo_);
      if (other.MainCmd != 0) {
        MainCmd = other.MainCmd;
      }
      if (other.toClientMsg_ != null) {
        // The nested message is merged field by field into the existing instance. An instance is
        // created first only when none exists.
        if (toClientMsg_ == null) {
          ToClientMsg = new global::Comm.MsgRes();
        }
        ToClientMsg.MergeFrom(other.ToClientMsg);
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
      // ReadTag returns 0 at the end of the input or at the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Field 1 is accepted both packed (tag 10) and as single unpacked varints (tag 8), as
          // proto3 parsers require.
          case 10:
          case 8: {
            sendTo_.AddEntriesFrom(ref input, _repeated_sendTo_codec);
            break;
          }
          case 16: {
            MainCmd = input.ReadUInt32();
            break;
          }
          case 26: {
            // If field 3 occurs more than once, each occurrence merges into the same instance
            // instead of replacing it.
            if (toClientMsg_ == null) {
              ToClientMsg = new global::Comm.MsgRes();
            }
            input.ReadMessage(ToClientMsg);
            break;
          }
        }
      }
    }
  }

}
#endregion Messages

#endregion Designer generated code
