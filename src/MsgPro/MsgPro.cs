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
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static MsgProReflection() {
      // The serialized descriptor of MsgPro.proto; it must match the message classes below byte
      // for byte.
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
    /// One shared parser per message type builds empty instances for ParseFrom to fill.
    /// </summary>
    private static readonly pb::MessageParser<C2L_SendMsgReq> _parser = new pb::MessageParser<C2L_SendMsgReq>(() => new C2L_SendMsgReq());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2L_SendMsgReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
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
      // Strings are immutable, so sharing the reference is enough for a copy; unknown fields are
      // cloned so the two messages stay independent.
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
    private string conent_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Conent {
      get { return conent_; }
      set {
        // Null is rejected here; an unset string field reads as an empty string, never as null.
        conent_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "roomID" field.</summary>
    public const int RoomIDFieldNumber = 2;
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
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Conent != other.Conent) return false;
      if (RoomID != other.RoomID) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Fields at their default value add nothing to the hash, which matches how they are left out
      // on the wire.
      if (Conent.Length != 0) hash ^= Conent.GetHashCode();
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
      // proto3 leaves out default values, so an empty content or room id 0 is not written and
      // reads back as the default.
      if (Conent.Length != 0) {
        // Tag 10 is field 1 with wire type 2, length-delimited: 1 shifted left by 3 gives 8, plus
        // 2 gives 10.
        output.WriteRawTag(10);
        output.WriteString(Conent);
      }
      if (RoomID != 0) {
        // Tag 16 is field 2 with wire type 0, varint: 2 shifted left by 3 gives 16.
        output.WriteRawTag(16);
        output.WriteInt32(RoomID);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Conent.Length != 0) {
        // The extra 1 is the one-byte tag; ComputeStringSize adds the length prefix and the UTF-8
        // bytes, so "hi" takes 1 + 1 + 2 = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Conent);
      }
      if (RoomID != 0) {
        // A negative RoomID is written as a 10-byte varint, so -1 takes 11 bytes in total.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomID);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(C2L_SendMsgReq other) {
      if (other == null) {
        return;
      }
      // Merging copies only the set fields of other, so a default value there never overwrites a
      // value already held here.
      if (other.Conent.Length != 0) {
        Conent = other.Conent;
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
      // ReadTag returns 0 at the end of the input, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags with no matching field are kept and written out again, so data from newer
            // senders is not lost when a message is re-sent.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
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
  /// A single chat message as the server returns it; send, room-list and switch-room replies all
  /// carry this type.
  /// </summary>
  public sealed class msgInfo : pb::IMessage<msgInfo>, pb::IBufferMessage {
    private static readonly pb::MessageParser<msgInfo> _parser = new pb::MessageParser<msgInfo>(() => new msgInfo());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<msgInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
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
    /// A 64-bit send time, written as a plain varint and not zigzag, so negative values take 10
    /// bytes.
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
      if (Conent.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Conent);
      }
      if (RoleName.Length != 0) {
        // Tag 18 is field 2 as a string: 2 shifted left by 3 gives 16, plus 2 gives 18.
        output.WriteRawTag(18);
        output.WriteString(RoleName);
      }
      if (RoomID != 0) {
        // Tag 24 is field 3 as a varint: 3 shifted left by 3 gives 24.
        output.WriteRawTag(24);
        output.WriteInt32(RoomID);
      }
      if (SendTime != 0L) {
        // Tag 32 is field 4 as a varint: 4 shifted left by 3 gives 32.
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
      // A field whose wire type does not match its known tag, such as field 1 sent as a varint
      // with tag 8, lands in the default case and is kept as unknown data.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Conent = input.ReadString();
            break;
          }
          case 18: {
            RoleName = input.ReadString();
            break;
          }
          case 24: {
            RoomID = input.ReadInt32();
            break;
          }
          case 32: {
            SendTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
