/*
 * Defines the wire messages of a chat protocol on the Google.Protobuf runtime: requests with a C2L
 * prefix that the client sends, and replies with an L2C prefix that TcpMgr parses, covering
 * sending a message, listing a room's messages, looking up a role, popular messages and switching
 * rooms. A static reflection holder builds one file descriptor from an embedded Base64 blob, and
 * each message class reads its own descriptor from it by a fixed position, so the registration
 * order and those indexes must agree. Every class encodes in InternalWriteTo, reports the exact
 * encoded length in CalculateSize, decodes in InternalMergeFrom, and keeps fields it does not
 * recognise in an UnknownFieldSet so they survive a parse and re-send. msgInfo is the shared
 * record nested in three of the replies.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace MsgPro {

  /// <summary>Holder for reflection information generated from MsgPro.proto</summary>
  public static class MsgProReflection {
    #region Descriptor
    /// <summary>File descriptor for MsgPro.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The field is assigned by the static constructor, which the runtime runs before the first
      // access to any static member of this class, so this getter returns the built descriptor
      // from its first call.
      get { return descriptor; }
    }
    /// <summary>
    /// Shared by every message class in the namespace, each of which reads its own entry from
    /// MessageTypes by position.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per application domain; if building the descriptor throws, the type becomes
    /// unusable and every later access to Descriptor rethrows a TypeInitializationException.
    /// </summary>
    static MsgProReflection() {
      // The Concat pieces form one Base64 text holding the serialized schema; it has to describe
      // the same fields, numbers and types the classes below read and write, because
      // descriptor-driven code such as the JSON diagnostic formatter goes by the descriptor, not
      // the class code.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgxNc2dQcm8ucHJvdG8SBk1zZ1BybyIwCg5DMkxfU2VuZE1zZ1JlcRIOCgZj",
            "b25lbnQYASABKAkSDgoGcm9vbUlEGAIgASgFIk0KB21zZ0luZm8SDgoGY29u",
            "ZW50GAEgASgJEhAKCHJvbGVOYW1lGAIgASgJEg4KBnJvb21JRBgDIAEoBRIQ",
            "CghzZW5kVGltZRgEIAEoAyIyCg5MMkNfU2VuZE1zZ1JlcxIgCgdtc2dJbmZv",
            "GAEgASgLMg8uTXNnUHJvLm1zZ0luZm8iJwoVQzJMX0dldFJvb21Nc2dMaXN0",
            "UmVxEg4KBnJvb21JRBgBIAEoBSJGChVMMkNfR2V0Um9vbU1zZ0xpc3RSZXMS",
            "DgoGcm9vbUlEGAEgASgFEh0KBG1zZ3MYAiADKAsyDy5Nc2dQcm8ubXNnSW5m",
            "byImChJDMkxfR2V0Um9sZUluZm9SZXESEAoIcm9sZU5hbWUYASABKAkiXQoS",
            "TDJDX0dldFVzZXJJbmZvUmVzEhAKCHJvbGVOYW1lGAEgASgJEhEKCWxvZ2lu",
            "VGltZRgCIAEoAxISCgpvbmxpbmVUaW1lGAMgASgDEg4KBnJvb21JRBgEIAEo",
            "BSIjChFDMkxfUG9wdWxhck1zZ1JlcRIOCgZyb29tSUQYASABKAUiIwoRTDJD",
            "X1BvcHVsYXJNc2dSZXMSDgoGcG9wTXNnGAEgAygJIiMKEUMyTF9Td2l0Y2hS",
            "b29tUmVxEg4KBnJvb21JRBgBIAEoBSJCChFMMkNfU3dpdGNoUm9vbVJlcxIO",
            "CgZyb29tSUQYASABKAUSHQoEbXNncxgCIAMoCzIPLk1zZ1Byby5tc2dJbmZv",
            "QgxaCi4vcHJvdG9tc2diBnByb3RvMw=="));
      // The empty array means the schema depends on no other file. Each GeneratedClrTypeInfo binds
      // a CLR type, its parser and its property names in field order, and the nulls state there
      // are no oneofs, nested enums or nested types. A type's position in this list is the index
      // its Descriptor property passes to MessageTypes, so msgInfo, second here, reads
      // MessageTypes[1].
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::MsgPro.C2L_SendMsgReq), global::MsgPro.C2L_SendMsgReq.Parser, new[]{ "Conent", "RoomID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MsgPro.msgInfo), global::MsgPro.msgInfo.Parser, new[]{ "Conent", "RoleName", "RoomID", "SendTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MsgPro.L2C_SendMsgRes), global::MsgPro.L2C_SendMsgRes.Parser, new[]{ "MsgInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MsgPro.C2L_GetRoomMsgListReq), global::MsgPro.C2L_GetRoomMsgListReq.Parser, new[]{ "RoomID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MsgPro.L2C_GetRoomMsgListRes), global::MsgPro.L2C_GetRoomMsgListRes.Parser, new[]{ "RoomID", "Msgs" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MsgPro.C2L_GetRoleInfoReq), global::MsgPro.C2L_GetRoleInfoReq.Parser, new[]{ "RoleName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MsgPro.L2C_GetUserInfoRes), global::MsgPro.L2C_GetUserInfoRes.Parser, new[]{ "RoleName", "LoginTime", "OnlineTime", "RoomID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MsgPro.C2L_PopularMsgReq), global::MsgPro.C2L_PopularMsgReq.Parser, new[]{ "RoomID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MsgPro.L2C_PopularMsgRes), global::MsgPro.L2C_PopularMsgRes.Parser, new[]{ "PopMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MsgPro.C2L_SwitchRoomReq), global::MsgPro.C2L_SwitchRoomReq.Parser, new[]{ "RoomID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MsgPro.L2C_SwitchRoomRes), global::MsgPro.L2C_SwitchRoomRes.Parser, new[]{ "RoomID", "Msgs" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// 发送消息
  /// </summary>
  public sealed class C2L_SendMsgReq : pb::IMessage<C2L_SendMsgReq>, pb::IBufferMessage {
    /// <summary>
    /// The single shared parser builds each result by calling the lambda for a fresh instance and
    /// merging the input bytes into it, so a parsed message starts from all defaults.
    /// </summary>
    private static readonly pb::MessageParser<C2L_SendMsgReq> _parser = new pb::MessageParser<C2L_SendMsgReq>(() => new C2L_SendMsgReq());
    /// <summary>
    /// Stays null until a field with an unrecognised tag is read or merged in, which is why every
    /// method below checks it for null before use.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2L_SendMsgReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 because this type is first in the MsgProReflection registration list; reordering
      // that list without changing these indexes would give each class another message's
      // descriptor.
      get { return global::MsgPro.MsgProReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2L_SendMsgReq() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2L_SendMsgReq(C2L_SendMsgReq other) : this() {
      // Copying the string reference is enough since strings are immutable; the unknown-field set
      // is cloned so the copy and the source never share one mutable set.
      conent_ = other.conent_;
      roomID_ = other.roomID_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2L_SendMsgReq Clone() {
      return new C2L_SendMsgReq(this);
    }

    /// <summary>Field number for the "conent" field.</summary>
    public const int ConentFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string rather than null, and the setter keeps it non-null, so the Length
    /// checks below need no null guard.
    /// </summary>
    private string conent_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Conent {
      get { return conent_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so clearing the field means
        // assigning the empty string, which is also the value that is left off the wire.
        conent_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "roomID" field.</summary>
    public const int RoomIDFieldNumber = 2;
    /// <summary>
    /// Zero is the default and counts as unset: it is skipped when writing, hashing and merging.
    /// </summary>
    private int roomID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoomID {
      get { return roomID_; }
      set {
        roomID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as C2L_SendMsgReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(C2L_SendMsgReq other) {
      // A null argument, including one produced when the as-cast in Equals(object) meets a
      // different type, compares unequal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared by value in field-number order and then the unknown fields, so two
      // messages that differ only in fields this class does not know are still unequal.
      if (Conent != other.Conent) return false;
      if (RoomID != other.RoomID) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only fields that differ from their default, so an
      // instance with all defaults and no unknown fields hashes to 1, and equal messages get equal
      // hashes.
      int hash = 1;
      if (Conent.Length != 0) hash ^= Conent.GetHashCode();
      if (RoomID != 0) hash ^= RoomID.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for logs and debugging, not the binary form; it takes field names from
      // the descriptor.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls back into InternalWriteTo through IBufferMessage, so that method
      // holds the actual field encoding.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 10 is field number 1 shifted left three bits with wire type 2 for length-delimited
      // data (1 << 3 | 2); an empty Conent is skipped and costs no bytes.
      if (Conent.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Conent);
      }
      // Tag 16 is field 2 with varint wire type 0 (2 << 3 | 0). With Conent empty and RoomID 0 the
      // whole message encodes to zero bytes.
      if (RoomID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RoomID);
      }
      // Unrecognised fields captured while parsing are written back after the known ones, keeping
      // them across a parse and re-send.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must add up exactly what InternalWriteTo emits, since callers size buffers and length
      // prefixes from it. Example: Conent "hi" costs 1 tag byte, 1 length byte and 2 UTF-8 bytes =
      // 4, RoomID 5 costs 1 + 1 = 2, total 6.
      int size = 0;
      if (Conent.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Conent);
      }
      if (RoomID != 0) {
        // A negative RoomID is sign-extended to 64 bits on the wire, so ComputeInt32Size returns
        // 10 and the field takes 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomID);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(C2L_SendMsgReq other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default values are copied, so a source whose Conent is empty or RoomID is 0
      // leaves this instance's value in place; this method can overwrite a field but never reset
      // it.
      if (other.Conent.Length != 0) {
        Conent = other.Conent;
      }
      if (other.RoomID != 0) {
        RoomID = other.RoomID;
      }
      // Combines both unknown-field sets and copes with either one being null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads into the existing instance, so fields already set remain unless the input carries a
      // value for them.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 once the input or the current message's length limit is used up, which
      // ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Any tag not listed below, including a known field number sent with another wire type
          // (field 2 as tag 18, for example), is kept as an unknown field instead of failing.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // If tag 10 occurs more than once, each read overwrites the previous one, so the final
          // occurrence wins.
          case 10: {
            Conent = input.ReadString();
            break;
          }
          case 16: {
            RoomID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// One chat message record: text, role name, room id and a 64-bit send time. It is the single
  /// field of L2C_SendMsgRes and the element type of the Msgs lists in L2C_GetRoomMsgListRes and
  /// L2C_SwitchRoomRes, so changing its fields changes all three replies.
  /// </summary>
  public sealed class msgInfo : pb::IMessage<msgInfo>, pb::IBufferMessage {
    private static readonly pb::MessageParser<msgInfo> _parser = new pb::MessageParser<msgInfo>(() => new msgInfo());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<msgInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1, matching its second place in the registration list.
      get { return global::MsgPro.MsgProReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public msgInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public msgInfo(msgInfo other) : this() {
      // All four fields are immutable strings or value types, so plain assignment makes an
      // independent copy; only the unknown-field set needs cloning.
      conent_ = other.conent_;
      roleName_ = other.roleName_;
      roomID_ = other.roomID_;
      sendTime_ = other.sendTime_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public msgInfo Clone() {
      return new msgInfo(this);
    }

    /// <summary>Field number for the "conent" field.</summary>
    public const int ConentFieldNumber = 1;
    private string conent_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Conent {
      get { return conent_; }
      set {
        conent_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "roleName" field.</summary>
    public const int RoleNameFieldNumber = 2;
    private string roleName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RoleName {
      get { return roleName_; }
      set {
        roleName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "roomID" field.</summary>
    public const int RoomIDFieldNumber = 3;
    private int roomID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoomID {
      get { return roomID_; }
      set {
        roomID_ = value;
      }
    }

    /// <summary>Field number for the "sendTime" field.</summary>
    public const int SendTimeFieldNumber = 4;
    /// <summary>
    /// Stored and sent as a signed 64-bit value; the class attaches no unit to it.
    /// </summary>
    private long sendTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SendTime {
      get { return sendTime_; }
      set {
        sendTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as msgInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(msgInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are checked in number order and the first mismatch returns false without looking
      // further.
      if (Conent != other.Conent) return false;
      if (RoleName != other.RoleName) return false;
      if (RoomID != other.RoomID) return false;
      if (SendTime != other.SendTime) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Conent.Length != 0) hash ^= Conent.GetHashCode();
      if (RoleName.Length != 0) hash ^= RoleName.GetHashCode();
      if (RoomID != 0) hash ^= RoomID.GetHashCode();
      // Compared with 0L; a SendTime of zero cannot be told apart on the wire from one never set.
      if (SendTime != 0L) hash ^= SendTime.GetHashCode();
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
      // Tags follow field numbers 1 to 4: 10 and 18 are fields 1 and 2 as length-delimited strings
      // (1 << 3 | 2, 2 << 3 | 2), 24 and 32 are fields 3 and 4 as varints (3 << 3, 4 << 3).
      if (Conent.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Conent);
      }
      if (RoleName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(RoleName);
      }
      if (RoomID != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(RoomID);
      }
      // Written last because fields are emitted in ascending field number.
      if (SendTime != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(SendTime);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each string costs its tag byte, a varint length and its UTF-8 bytes; a role name of three
      // CJK characters is 9 UTF-8 bytes, so 1 + 1 + 9 = 11.
      if (Conent.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Conent);
      }
      if (RoleName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoleName);
      }
      if (RoomID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomID);
      }
      if (SendTime != 0L) {
        // The varint grows with magnitude: SendTime 100 takes 1 byte (2 with the tag), while 2 to
        // the power 35 needs 36 bits, which is 6 seven-bit groups, so 7 with the tag.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SendTime);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(msgInfo other) {
      if (other == null) {
        return;
      }
      // Empty strings and zero numbers in other are not copied, so merging a partial msgInfo fills
      // in only the fields it actually carries.
      if (other.Conent.Length != 0) {
        Conent = other.Conent;
      }
      if (other.RoleName.Length != 0) {
        RoleName = other.RoleName;
      }
      if (other.RoomID != 0) {
        RoomID = other.RoomID;
      }
      if (other.SendTime != 0L) {
        SendTime = other.SendTime;
      }
      // Unknown fields from both sides end up in this instance's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // When msgInfo is nested, the enclosing reader has set a limit at the nested length, so this
      // loop stops at the end of the nested record rather than at the end of the whole buffer.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Conent = input.ReadString();
            break;
          }
          // Tag 18 is RoleName here, while in the list replies the same value means the Msgs list,
          // because tags carry meaning only within one message type.
          case 18: {
            RoleName = input.ReadString();
            break;
          }
          case 24: {
            RoomID = input.ReadInt32();
            break;
          }
          // Tag 32 is read as a signed 64-bit varint into SendTime.
          case 32: {
            SendTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Reply carrying one msgInfo at field 1; unlike the scalar fields elsewhere, its presence is
  /// tracked by the reference being non-null, and TcpMgr passes the whole parsed reply to
  /// GameView.OnSendMsg.
  /// </summary>
  public sealed class L2C_SendMsgRes : pb::IMessage<L2C_SendMsgRes>, pb::IBufferMessage {
    private static readonly pb::MessageParser<L2C_SendMsgRes> _parser = new pb::MessageParser<L2C_SendMsgRes>(() => new L2C_SendMsgRes());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<L2C_SendMsgRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 in the registration list.
      get { return global::MsgPro.MsgProReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public L2C_SendMsgRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public L2C_SendMsgRes(L2C_SendMsgRes other) : this() {
      // Cloning the nested message instead of sharing it keeps edits to the copy's MsgInfo away
      // from the source; a null source field stays null.
      msgInfo_ = other.msgInfo_ != null ? other.msgInfo_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public L2C_SendMsgRes Clone() {
      return new L2C_SendMsgRes(this);
    }

    /// <summary>Field number for the "msgInfo" field.</summary>
    public const int MsgInfoFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent; there is no default instance, so readers must check MsgInfo
    /// for null before use.
    /// </summary>
    private global::MsgPro.msgInfo msgInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::MsgPro.msgInfo MsgInfo {
      get { return msgInfo_; }
      set {
        // No null check here, so assigning null clears the field and it is no longer written.
        msgInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as L2C_SendMsgRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(L2C_SendMsgRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals returns true when both are null, false when only one is, and otherwise calls
      // msgInfo.Equals for a field-by-field comparison.
      if (!object.Equals(MsgInfo, other.MsgInfo)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A present but empty msgInfo still changes the hash, since its own hash of 1 is XORed in,
      // so presence matters to hashing as it does to equality.
      if (msgInfo_ != null) hash ^= MsgInfo.GetHashCode();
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
      // A non-null MsgInfo is written even when all its fields are default: tag 10 followed by a
      // length of 0, two bytes in all, so a present-but-empty message stays distinguishable from
      // an absent one.
      if (msgInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(MsgInfo);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (msgInfo_ != null) {
        // ComputeMessageSize covers the nested length prefix plus the nested CalculateSize; for a
        // 6-byte msgInfo that is 1 + 6 = 7, plus the tag byte gives 8.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MsgInfo);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(L2C_SendMsgRes other) {
      if (other == null) {
        return;
      }
      // The nested message is merged field by field rather than replaced: a fresh msgInfo is
      // created only when this side has none, then the other side's non-default values are folded
      // in.
      if (other.msgInfo_ != null) {
        if (msgInfo_ == null) {
          MsgInfo = new global::MsgPro.msgInfo();
        }
        MsgInfo.MergeFrom(other.MsgInfo);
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
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // The existing nested instance is reused, so if tag 10 appears more than once the
            // occurrences merge into one msgInfo instead of the last replacing the rest.
            if (msgInfo_ == null) {
              MsgInfo = new global::MsgPro.msgInfo();
            }
            // ReadMessage limits reading to the nested length, parses into MsgInfo, and then this
            // loop resumes after the nested bytes.
            input.ReadMessage(MsgInfo);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request holding only a room id at field 1; TcpMgr.GetRoomMsg builds it and sends it over the
  /// login connection.
  /// </summary>
  public sealed class C2L_GetRoomMsgListReq : pb::IMessage<C2L_GetRoomMsgListReq>, pb::IBufferMessage {
    private static readonly pb::MessageParser<C2L_GetRoomMsgListReq> _parser = new pb::MessageParser<C2L_GetRoomMsgListReq>(() => new C2L_GetRoomMsgListReq());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2L_GetRoomMsgListReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in the registration list.
      get { return global::MsgPro.MsgProReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2L_GetRoomMsgListReq() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2L_GetRoomMsgListReq(C2L_GetRoomMsgListReq other) : this() {
      roomID_ = other.roomID_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2L_GetRoomMsgListReq Clone() {
      return new C2L_GetRoomMsgListReq(this);
    }

    /// <summary>Field number for the "roomID" field.</summary>
    public const int RoomIDFieldNumber = 1;
    private int roomID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoomID {
      get { return roomID_; }
      set {
        roomID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as C2L_GetRoomMsgListReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(C2L_GetRoomMsgListReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoomID != other.RoomID) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A RoomID of 0 contributes nothing, leaving the hash at 1 when there are no unknown fields.
      if (RoomID != 0) hash ^= RoomID.GetHashCode();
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
      // Tag 8 is field 1 as a varint (1 << 3 | 0); RoomID is field 1 here but field 2 in
      // C2L_SendMsgReq, so tag values cannot be carried from one class to another.
      if (RoomID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(RoomID);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoomID != 0) {
        // RoomID 1 encodes in 2 bytes; 300 needs a 2-byte varint, so 3 with the tag. GetRoomMsg
        // always sets at least 1, so the request it sends is never empty.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomID);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(C2L_GetRoomMsgListReq other) {
      if (other == null) {
        return;
      }
      if (other.RoomID != 0) {
        RoomID = other.RoomID;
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
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 8 maps back to RoomID; every other tag goes to the unknown-field set.
          case 8: {
            RoomID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Reply with a room id and that room's messages as a list of msgInfo; TcpMgr hands both to
  /// GameView.ReFlushMsg.
  /// </summary>
  public sealed class L2C_GetRoomMsgListRes : pb::IMessage<L2C_GetRoomMsgListRes>, pb::IBufferMessage {
    private static readonly pb::MessageParser<L2C_GetRoomMsgListRes> _parser = new pb::MessageParser<L2C_GetRoomMsgListRes>(() => new L2C_GetRoomMsgListRes());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<L2C_GetRoomMsgListRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 in the registration list.
      get { return global::MsgPro.MsgProReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public L2C_GetRoomMsgListRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public L2C_GetRoomMsgListRes(L2C_GetRoomMsgListRes other) : this() {
      roomID_ = other.roomID_;
      // RepeatedField.Clone also clones each msgInfo, so the copied list and its elements are
      // independent of the source.
      msgs_ = other.msgs_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public L2C_GetRoomMsgListRes Clone() {
      return new L2C_GetRoomMsgListRes(this);
    }

    /// <summary>Field number for the "roomID" field.</summary>
    public const int RoomIDFieldNumber = 1;
    private int roomID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoomID {
      get { return roomID_; }
      set {
        roomID_ = value;
      }
    }

    /// <summary>Field number for the "msgs" field.</summary>
    public const int MsgsFieldNumber = 2;
    /// <summary>
    /// The codec fixes tag 18 (field 2, length-delimited) and the element parser; it holds no
    /// per-message state, so one static instance serves all messages.
    /// </summary>
    private static readonly pb::FieldCodec<global::MsgPro.msgInfo> _repeated_msgs_codec
        = pb::FieldCodec.ForMessage(18, global::MsgPro.msgInfo.Parser);
    /// <summary>
    /// Readonly and created with the object, so Msgs is never null; the property has no setter and
    /// callers change the list through its own Add and Clear.
    /// </summary>
    private readonly pbc::RepeatedField<global::MsgPro.msgInfo> msgs_ = new pbc::RepeatedField<global::MsgPro.msgInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::MsgPro.msgInfo> Msgs {
      get { return msgs_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as L2C_GetRoomMsgListRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(L2C_GetRoomMsgListRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoomID != other.RoomID) return false;
      // The lists are equal only with the same count and equal elements in the same order.
      if(!msgs_.Equals(other.msgs_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RoomID != 0) hash ^= RoomID.GetHashCode();
      // XORed in unconditionally, whether or not the list has entries.
      hash ^= msgs_.GetHashCode();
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
      if (RoomID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(RoomID);
      }
      // Each element is written as its own tag 18 record with a length prefix; an empty list
      // writes nothing, so a reply with RoomID 0 and no messages is zero bytes.
      msgs_.WriteTo(ref output, _repeated_msgs_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoomID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomID);
      }
      // For each element one tag byte, one length varint and the element's size; two msgInfo of 6
      // and 10 bytes give (1 + 1 + 6) + (1 + 1 + 10) = 20.
      size += msgs_.CalculateSize(_repeated_msgs_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(L2C_GetRoomMsgListRes other) {
      if (other == null) {
        return;
      }
      if (other.RoomID != 0) {
        RoomID = other.RoomID;
      }
      // Appends the other list after the current entries instead of replacing them: 2 existing
      // messages merged with 3 give 5, and merging the same reply twice duplicates its messages.
      msgs_.Add(other.msgs_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            RoomID = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag 18 record adds one msgInfo, so messages enter the list in the order they
            // appear in the bytes, and records interleaved with other fields still accumulate.
            msgs_.AddEntriesFrom(ref input, _repeated_msgs_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request with one field, RoleName, at number 1.
  /// </summary>
  public sealed class C2L_GetRoleInfoReq : pb::IMessage<C2L_GetRoleInfoReq>, pb::IBufferMessage {
    private static readonly pb::MessageParser<C2L_GetRoleInfoReq> _parser = new pb::MessageParser<C2L_GetRoleInfoReq>(() => new C2L_GetRoleInfoReq());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2L_GetRoleInfoReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 in the registration list.
      get { return global::MsgPro.MsgProReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2L_GetRoleInfoReq() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2L_GetRoleInfoReq(C2L_GetRoleInfoReq other) : this() {
      roleName_ = other.roleName_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2L_GetRoleInfoReq Clone() {
      return new C2L_GetRoleInfoReq(this);
    }

    /// <summary>Field number for the "roleName" field.</summary>
    public const int RoleNameFieldNumber = 1;
    private string roleName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RoleName {
      get { return roleName_; }
      set {
        // Null is rejected as in the other string setters; an empty name is allowed but is not
        // written.
        roleName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as C2L_GetRoleInfoReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(C2L_GetRoleInfoReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleName != other.RoleName) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty RoleName leaves the hash at 1 when there are no unknown fields.
      if (RoleName.Length != 0) hash ^= RoleName.GetHashCode();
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
      // Tag 10 is field 1, length-delimited.
      if (RoleName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(RoleName);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleName.Length != 0) {
        // "abc" costs 1 + 1 + 3 = 5 bytes; a name over 127 UTF-8 bytes needs a two-byte length, so
        // 200 bytes costs 1 + 2 + 200 = 203.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoleName);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(C2L_GetRoleInfoReq other) {
      if (other == null) {
        return;
      }
      if (other.RoleName.Length != 0) {
        RoleName = other.RoleName;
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
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If tag 10 appears several times, the last name read is kept.
            RoleName = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Reply with a role's name, two 64-bit time values and a room id; TcpMgr passes the parsed reply
  /// to GameView.GetUserInfo unchanged.
  /// </summary>
  public sealed class L2C_GetUserInfoRes : pb::IMessage<L2C_GetUserInfoRes>, pb::IBufferMessage {
    private static readonly pb::MessageParser<L2C_GetUserInfoRes> _parser = new pb::MessageParser<L2C_GetUserInfoRes>(() => new L2C_GetUserInfoRes());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<L2C_GetUserInfoRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 in the registration list.
      get { return global::MsgPro.MsgProReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public L2C_GetUserInfoRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public L2C_GetUserInfoRes(L2C_GetUserInfoRes other) : this() {
      roleName_ = other.roleName_;
      loginTime_ = other.loginTime_;
      onlineTime_ = other.onlineTime_;
      roomID_ = other.roomID_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public L2C_GetUserInfoRes Clone() {
      return new L2C_GetUserInfoRes(this);
    }

    /// <summary>Field number for the "roleName" field.</summary>
    public const int RoleNameFieldNumber = 1;
    private string roleName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RoleName {
      get { return roleName_; }
      set {
        roleName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "loginTime" field.</summary>
    public const int LoginTimeFieldNumber = 2;
    /// <summary>
    /// Signed 64-bit value with 0 as the unset default; the class gives it no unit.
    /// </summary>
    private long loginTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LoginTime {
      get { return loginTime_; }
      set {
        loginTime_ = value;
      }
    }

    /// <summary>Field number for the "onlineTime" field.</summary>
    public const int OnlineTimeFieldNumber = 3;
    /// <summary>
    /// Same encoding as LoginTime, at field 3.
    /// </summary>
    private long onlineTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long OnlineTime {
      get { return onlineTime_; }
      set {
        onlineTime_ = value;
      }
    }

    /// <summary>Field number for the "roomID" field.</summary>
    public const int RoomIDFieldNumber = 4;
    /// <summary>
    /// RoomID is field 4 here, the last field of this message.
    /// </summary>
    private int roomID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoomID {
      get { return roomID_; }
      set {
        roomID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as L2C_GetUserInfoRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(L2C_GetUserInfoRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compared in field-number order; the first differing field ends the check.
      if (RoleName != other.RoleName) return false;
      if (LoginTime != other.LoginTime) return false;
      if (OnlineTime != other.OnlineTime) return false;
      if (RoomID != other.RoomID) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RoleName.Length != 0) hash ^= RoleName.GetHashCode();
      if (LoginTime != 0L) hash ^= LoginTime.GetHashCode();
      if (OnlineTime != 0L) hash ^= OnlineTime.GetHashCode();
      if (RoomID != 0) hash ^= RoomID.GetHashCode();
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
      // Tags are 10 for RoleName, 16 and 24 for the two times as varints (2 << 3, 3 << 3) and 32
      // for RoomID; RoomID is field 3 (tag 24) in msgInfo, so tag 24 means OnlineTime in this
      // message.
      if (RoleName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(RoleName);
      }
      if (LoginTime != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(LoginTime);
      }
      if (OnlineTime != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(OnlineTime);
      }
      if (RoomID != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(RoomID);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoleName);
      }
      // Each time field costs 1 tag byte plus 1 to 10 varint bytes; a negative value takes 10.
      if (LoginTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LoginTime);
      }
      if (OnlineTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(OnlineTime);
      }
      if (RoomID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomID);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(L2C_GetUserInfoRes other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging a reply with LoginTime 0 keeps the earlier
      // LoginTime.
      if (other.RoleName.Length != 0) {
        RoleName = other.RoleName;
      }
      if (other.LoginTime != 0L) {
        LoginTime = other.LoginTime;
      }
      if (other.OnlineTime != 0L) {
        OnlineTime = other.OnlineTime;
      }
      if (other.RoomID != 0) {
        RoomID = other.RoomID;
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
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // These cases mirror the tags written in InternalWriteTo; if the two disagreed, values
          // would land in the wrong property or among the unknown fields.
          case 10: {
            RoleName = input.ReadString();
            break;
          }
          case 16: {
            LoginTime = input.ReadInt64();
            break;
          }
          case 24: {
            OnlineTime = input.ReadInt64();
            break;
          }
          case 32: {
            RoomID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request carrying only a room id at field 1, with the same wire layout as C2L_GetRoomMsgListReq
  /// and C2L_SwitchRoomReq, so the bytes alone do not say which of the three was sent.
  /// </summary>
  public sealed class C2L_PopularMsgReq : pb::IMessage<C2L_PopularMsgReq>, pb::IBufferMessage {
    private static readonly pb::MessageParser<C2L_PopularMsgReq> _parser = new pb::MessageParser<C2L_PopularMsgReq>(() => new C2L_PopularMsgReq());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2L_PopularMsgReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 in the registration list.
      get { return global::MsgPro.MsgProReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2L_PopularMsgReq() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2L_PopularMsgReq(C2L_PopularMsgReq other) : this() {
      roomID_ = other.roomID_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2L_PopularMsgReq Clone() {
      return new C2L_PopularMsgReq(this);
    }

    /// <summary>Field number for the "roomID" field.</summary>
    public const int RoomIDFieldNumber = 1;
    private int roomID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoomID {
      get { return roomID_; }
      set {
        roomID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as C2L_PopularMsgReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(C2L_PopularMsgReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoomID != other.RoomID) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RoomID != 0) hash ^= RoomID.GetHashCode();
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
      // Tag 8, field 1 as a varint; RoomID 0 is omitted.
      if (RoomID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(RoomID);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // RoomID 5 gives 1 + 1 = 2 bytes.
      if (RoomID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomID);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(C2L_PopularMsgReq other) {
      if (other == null) {
        return;
      }
      if (other.RoomID != 0) {
        RoomID = other.RoomID;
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
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 8 fills RoomID; a repeated occurrence overwrites the earlier value.
          case 8: {
            RoomID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Reply holding only a list of strings at field 1; TcpMgr passes it to GameView.GetMsgInfo.
  /// </summary>
  public sealed class L2C_PopularMsgRes : pb::IMessage<L2C_PopularMsgRes>, pb::IBufferMessage {
    private static readonly pb::MessageParser<L2C_PopularMsgRes> _parser = new pb::MessageParser<L2C_PopularMsgRes>(() => new L2C_PopularMsgRes());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<L2C_PopularMsgRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 in the registration list.
      get { return global::MsgPro.MsgProReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public L2C_PopularMsgRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public L2C_PopularMsgRes(L2C_PopularMsgRes other) : this() {
      // The strings are immutable, so cloning the list alone makes the copy independent.
      popMsg_ = other.popMsg_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public L2C_PopularMsgRes Clone() {
      return new L2C_PopularMsgRes(this);
    }

    /// <summary>Field number for the "popMsg" field.</summary>
    public const int PopMsgFieldNumber = 1;
    /// <summary>
    /// ForString(10) writes each string as its own record with tag 10 (field 1, length-delimited);
    /// strings are not packed, so n strings produce n tags.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_popMsg_codec
        = pb::FieldCodec.ForString(10);
    /// <summary>
    /// Never null; starts empty.
    /// </summary>
    private readonly pbc::RepeatedField<string> popMsg_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> PopMsg {
      get { return popMsg_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as L2C_PopularMsgRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(L2C_PopularMsgRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Same strings in the same order are required for equality.
      if(!popMsg_.Equals(other.popMsg_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is XORed in whether or not the list has entries.
      hash ^= popMsg_.GetHashCode();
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
      // With no entries nothing is written and the reply is zero bytes.
      popMsg_.WriteTo(ref output, _repeated_popMsg_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // ["a", "bc"] costs (1 + 1 + 1) + (1 + 1 + 2) = 7 bytes.
      size += popMsg_.CalculateSize(_repeated_popMsg_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(L2C_PopularMsgRes other) {
      if (other == null) {
        return;
      }
      // Appends, so strings from both sides are kept, duplicates included.
      popMsg_.Add(other.popMsg_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Each tag 10 adds one string; an empty string on the wire is added as an empty entry
            // rather than skipped.
            popMsg_.AddEntriesFrom(ref input, _repeated_popMsg_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request with a single RoomID at field 1.
  /// </summary>
  public sealed class C2L_SwitchRoomReq : pb::IMessage<C2L_SwitchRoomReq>, pb::IBufferMessage {
    private static readonly pb::MessageParser<C2L_SwitchRoomReq> _parser = new pb::MessageParser<C2L_SwitchRoomReq>(() => new C2L_SwitchRoomReq());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2L_SwitchRoomReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 in the registration list.
      get { return global::MsgPro.MsgProReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2L_SwitchRoomReq() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2L_SwitchRoomReq(C2L_SwitchRoomReq other) : this() {
      roomID_ = other.roomID_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2L_SwitchRoomReq Clone() {
      return new C2L_SwitchRoomReq(this);
    }

    /// <summary>Field number for the "roomID" field.</summary>
    public const int RoomIDFieldNumber = 1;
    private int roomID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoomID {
      get { return roomID_; }
      set {
        roomID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as C2L_SwitchRoomReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(C2L_SwitchRoomReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoomID != other.RoomID) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RoomID != 0) hash ^= RoomID.GetHashCode();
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
      // Tag 8; a RoomID of 0 is not written, so such a request encodes to zero bytes.
      if (RoomID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(RoomID);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Same sizing as the other single-RoomID requests: RoomID 5 gives 2 bytes.
      if (RoomID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomID);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(C2L_SwitchRoomReq other) {
      if (other == null) {
        return;
      }
      if (other.RoomID != 0) {
        RoomID = other.RoomID;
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
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 8 fills RoomID; other tags go to the unknown-field set.
          case 8: {
            RoomID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Reply with a room id and that room's messages; its fields match L2C_GetRoomMsgListRes in
  /// number and type, so each parses the other's bytes. TcpMgr stores RoomID into the login record
  /// before refreshing the view.
  /// </summary>
  public sealed class L2C_SwitchRoomRes : pb::IMessage<L2C_SwitchRoomRes>, pb::IBufferMessage {
    private static readonly pb::MessageParser<L2C_SwitchRoomRes> _parser = new pb::MessageParser<L2C_SwitchRoomRes>(() => new L2C_SwitchRoomRes());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<L2C_SwitchRoomRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 10, the last entry in the registration list.
      get { return global::MsgPro.MsgProReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public L2C_SwitchRoomRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public L2C_SwitchRoomRes(L2C_SwitchRoomRes other) : this() {
      roomID_ = other.roomID_;
      // Deep copy of the msgInfo list, each element cloned.
      msgs_ = other.msgs_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public L2C_SwitchRoomRes Clone() {
      return new L2C_SwitchRoomRes(this);
    }

    /// <summary>Field number for the "roomID" field.</summary>
    public const int RoomIDFieldNumber = 1;
    private int roomID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoomID {
      get { return roomID_; }
      set {
        roomID_ = value;
      }
    }

    /// <summary>Field number for the "msgs" field.</summary>
    public const int MsgsFieldNumber = 2;
    /// <summary>
    /// Tag 18 with the msgInfo parser, one shared codec for all instances.
    /// </summary>
    private static readonly pb::FieldCodec<global::MsgPro.msgInfo> _repeated_msgs_codec
        = pb::FieldCodec.ForMessage(18, global::MsgPro.msgInfo.Parser);
    private readonly pbc::RepeatedField<global::MsgPro.msgInfo> msgs_ = new pbc::RepeatedField<global::MsgPro.msgInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::MsgPro.msgInfo> Msgs {
      get { return msgs_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as L2C_SwitchRoomRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(L2C_SwitchRoomRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoomID != other.RoomID) return false;
      // RoomID and then the whole list, element by element, must match.
      if(!msgs_.Equals(other.msgs_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RoomID != 0) hash ^= RoomID.GetHashCode();
      // The list hash is mixed in even for an empty list.
      hash ^= msgs_.GetHashCode();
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
      if (RoomID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(RoomID);
      }
      // RoomID first under tag 8, then one tag 18 record per message in list order.
      msgs_.WriteTo(ref output, _repeated_msgs_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoomID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomID);
      }
      // Adds the list's per-element tag, length and body sizes to the RoomID cost.
      size += msgs_.CalculateSize(_repeated_msgs_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(L2C_SwitchRoomRes other) {
      if (other == null) {
        return;
      }
      if (other.RoomID != 0) {
        RoomID = other.RoomID;
      }
      // Appends the other's messages after the current ones; RoomID is replaced only when the
      // other's is non-zero.
      msgs_.Add(other.msgs_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            RoomID = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag 18 record appends one msgInfo in arrival order.
            msgs_.AddEntriesFrom(ref input, _repeated_msgs_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
