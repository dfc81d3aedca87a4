/*
 * Defines six protobuf message classes and LoginReflection, which builds the one descriptor they
 * share. Each class's static Descriptor picks its entry by a fixed index, 0 through 5, matching
 * the order of the type-info list, so the list and the indexes must change together. Bytes come in
 * through Parser or MergeFrom(CodedInputStream), which hand off to the tag loop in
 * InternalMergeFrom. They go out through WriteTo, which hands off to InternalWriteTo, and
 * CalculateSize must count exactly what InternalWriteTo emits. Zero and empty values are left off
 * the wire, and tags a class does not recognise are kept and written back.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Login {

  /// <summary>Holder for reflection information generated from Login.proto</summary>
  public static class LoginReflection {
    #region Descriptor
    /// <summary>File descriptor for Login.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor has finished before this getter first returns, so every Descriptor
      // property below reads a built value.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Builds the descriptor once from the embedded bytes with no dependencies. Each type-info
    /// entry ties a class, its Parser and its property names to the message type at the same
    /// position, giving C2L_LoginConnectAck index 0 through L2C_CreateRoleRes index 5.
    /// </summary>
    static LoginReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgtMb2dpbi5wcm90bxIFTG9naW4iIwoTQzJMX0xvZ2luQ29ubmVjdEFjaxIM",
            "CgRjb2RlGAEgASgJIicKE0wyQ19Mb2dpbkNvbm5lY3RBY2sSEAoIdW5peE5h",
            "bm8YASABKAMiGwoMQzJMX0xvZ2luTXNnEgsKA2FjYxgBIAEoCSJACgxMMkNf",
            "TG9naW5Nc2cSDgoGcm9sZUlEGAEgASgDEg4KBnJvb21JRBgCIAEoBRIQCghy",
            "b2xlTmFtZRgDIAEoCSIlChFDMkxfQ3JlYXRlUm9sZVJlcRIQCgh1c2VybmFt",
            "ZRgBIAEoCSJFChFMMkNfQ3JlYXRlUm9sZVJlcxIOCgZyb2xlSUQYASABKAMS",
            "DgoGcm9vbUlEGAIgASgFEhAKCHJvbGVOYW1lGAMgASgJYgZwcm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Login.C2L_LoginConnectAck), global::Login.C2L_LoginConnectAck.Parser, new[]{ "Code" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Login.L2C_LoginConnectAck), global::Login.L2C_LoginConnectAck.Parser, new[]{ "UnixNano" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Login.C2L_LoginMsg), global::Login.C2L_LoginMsg.Parser, new[]{ "Acc" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Login.L2C_LoginMsg), global::Login.L2C_LoginMsg.Parser, new[]{ "RoleID", "RoomID", "RoleName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Login.C2L_CreateRoleReq), global::Login.C2L_CreateRoleReq.Parser, new[]{ "Username" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Login.L2C_CreateRoleRes), global::Login.L2C_CreateRoleRes.Parser, new[]{ "RoleID", "RoomID", "RoleName" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// Holds a single string Code as field 1.
  /// </summary>
  public sealed class C2L_LoginConnectAck : pb::IMessage<C2L_LoginConnectAck>, pb::IBufferMessage {
    private static readonly pb::MessageParser<C2L_LoginConnectAck> _parser = new pb::MessageParser<C2L_LoginConnectAck>(() => new C2L_LoginConnectAck());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2L_LoginConnectAck> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 because this class is the first entry in LoginReflection's type-info list.
      get { return global::Login.LoginReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2L_LoginConnectAck() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2L_LoginConnectAck(C2L_LoginConnectAck other) : this() {
      // Strings cannot be changed in .NET, so sharing code_'s reference with the original is
      // enough for an independent copy.
      code_ = other.code_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2L_LoginConnectAck Clone() {
      return new C2L_LoginConnectAck(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    private string code_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Code {
      get { return code_; }
      set {
        // Null throws ArgumentNullException; together with the "" initial value this keeps Code
        // non-null, so the Length checks below never meet null.
        code_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as C2L_LoginConnectAck);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(C2L_LoginConnectAck other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != compares characters ordinally, so "A" and "a" make two messages unequal.
      if (Code != other.Code) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty Code is skipped, so a default message hashes to 1.
      if (Code.Length != 0) hash ^= Code.GetHashCode();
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
      // Tag 10 is field 1 with wire type 2 (1 << 3 | 2): a varint byte count, then the UTF-8
      // bytes. An empty Code writes nothing.
      if (Code.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Code);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code.Length != 0) {
        // The string size counts UTF-8 bytes plus the length prefix; Code "abc" adds 1 tag + 1
        // length + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Code);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(C2L_LoginConnectAck other) {
      if (other == null) {
        return;
      }
      // An empty incoming Code leaves the current one in place instead of clearing it.
      if (other.Code.Length != 0) {
        Code = other.Code;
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
      // Reads until ReadTag gives 0 at the end of input; a repeated field 1 keeps its last string,
      // and any other tag is stored in _unknownFields.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Code = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds a single long UnixNano as field 1.
  /// </summary>
  public sealed class L2C_LoginConnectAck : pb::IMessage<L2C_LoginConnectAck>, pb::IBufferMessage {
    private static readonly pb::MessageParser<L2C_LoginConnectAck> _parser = new pb::MessageParser<L2C_LoginConnectAck>(() => new L2C_LoginConnectAck());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<L2C_LoginConnectAck> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1, the second entry in the type-info list.
      get { return global::Login.LoginReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public L2C_LoginConnectAck() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public L2C_LoginConnectAck(L2C_LoginConnectAck other) : this() {
      // A plain value copy of the long, plus a copy of any unknown fields.
      unixNano_ = other.unixNano_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public L2C_LoginConnectAck Clone() {
      return new L2C_LoginConnectAck(this);
    }

    /// <summary>Field number for the "unixNano" field.</summary>
    public const int UnixNanoFieldNumber = 1;
    /// <summary>
    /// Starts at 0, which is also the value treated as "absent" when writing and merging.
    /// </summary>
    private long unixNano_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long UnixNano {
      get { return unixNano_; }
      set {
        unixNano_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as L2C_LoginConnectAck);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(L2C_LoginConnectAck other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UnixNano != other.UnixNano) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // long.GetHashCode folds the high and low 32 bits together; a value of 0 is skipped, leaving
      // 1.
      if (UnixNano != 0L) hash ^= UnixNano.GetHashCode();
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
      // Tag 8 is field 1 as a varint. A negative UnixNano is written as ten bytes, since int64 is
      // not zigzag-encoded.
      if (UnixNano != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(UnixNano);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UnixNano != 0L) {
        // UnixNano 1 adds 1 + 1 = 2; UnixNano 300 adds 1 + 2 = 3; any negative value adds 1 + 10 =
        // 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(UnixNano);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(L2C_LoginConnectAck other) {
      if (other == null) {
        return;
      }
      // A 0 from other cannot overwrite a non-zero UnixNano here.
      if (other.UnixNano != 0L) {
        UnixNano = other.UnixNano;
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
      // Only tag 8 fills UnixNano; field 1 sent with another wire type, such as tag 9, falls to
      // the default branch and is kept as unknown.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            UnixNano = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds a single string Acc as field 1.
  /// </summary>
  public sealed class C2L_LoginMsg : pb::IMessage<C2L_LoginMsg>, pb::IBufferMessage {
    private static readonly pb::MessageParser<C2L_LoginMsg> _parser = new pb::MessageParser<C2L_LoginMsg>(() => new C2L_LoginMsg());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2L_LoginMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 in LoginReflection's type-info list.
      get { return global::Login.LoginReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2L_LoginMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2L_LoginMsg(C2L_LoginMsg other) : this() {
      // acc_ shares the original's string reference, which is enough because strings cannot
      // change.
      acc_ = other.acc_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2L_LoginMsg Clone() {
      return new C2L_LoginMsg(this);
    }

    /// <summary>Field number for the "acc" field.</summary>
    public const int AccFieldNumber = 1;
    private string acc_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Acc {
      get { return acc_; }
      set {
        // Assigning null throws instead of storing it, so an unset Acc is always "".
        acc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as C2L_LoginMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(C2L_LoginMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality needs the same Acc text and equal unknown-field sets.
      if (Acc != other.Acc) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Hashing skips an empty Acc, so a message with no Acc and no unknown fields hashes to 1.
      if (Acc.Length != 0) hash ^= Acc.GetHashCode();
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
      // An empty Acc is not written, so a C2L_LoginMsg with Acc "" and no unknown fields encodes
      // to zero bytes.
      if (Acc.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Acc);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Acc.Length != 0) {
        // The size is in UTF-8 bytes, not characters: Acc "é" is 2 bytes and adds 1 + 1 + 2 = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Acc);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(C2L_LoginMsg other) {
      if (other == null) {
        return;
      }
      // An empty Acc in other leaves this Acc unchanged; unknown fields from both sides are
      // combined.
      if (other.Acc.Length != 0) {
        Acc = other.Acc;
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
      // Each tag 10 replaces Acc, so the last occurrence wins; other tags go to _unknownFields.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Acc = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds RoleID (long, field 1), RoomID (int, field 2) and RoleName (string, field 3).
  /// </summary>
  public sealed class L2C_LoginMsg : pb::IMessage<L2C_LoginMsg>, pb::IBufferMessage {
    private static readonly pb::MessageParser<L2C_LoginMsg> _parser = new pb::MessageParser<L2C_LoginMsg>(() => new L2C_LoginMsg());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<L2C_LoginMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in the type-info list.
      get { return global::Login.LoginReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public L2C_LoginMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public L2C_LoginMsg(L2C_LoginMsg other) : this() {
      // All three fields are copied by value or by shared string reference, and the unknown fields
      // are copied too.
      roleID_ = other.roleID_;
      roomID_ = other.roomID_;
      roleName_ = other.roleName_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public L2C_LoginMsg Clone() {
      return new L2C_LoginMsg(this);
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 1;
    /// <summary>
    /// 0 counts as unset; a RoleID of 0 is never sent and never merged in.
    /// </summary>
    private long roleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    /// <summary>Field number for the "roomID" field.</summary>
    public const int RoomIDFieldNumber = 2;
    /// <summary>
    /// Also 0 when unset; RoomID 0 is left off the wire like every default.
    /// </summary>
    private int roomID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoomID {
      get { return roomID_; }
      set {
        roomID_ = value;
      }
    }

    /// <summary>Field number for the "roleName" field.</summary>
    public const int RoleNameFieldNumber = 3;
    /// <summary>
    /// Starts as "" and its setter rejects null, so RoleName is always a usable string.
    /// </summary>
    private string roleName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RoleName {
      get { return roleName_; }
      set {
        roleName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as L2C_LoginMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(L2C_LoginMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in declaration order, and the first difference returns false.
      if (RoleID != other.RoleID) return false;
      if (RoomID != other.RoomID) return false;
      if (RoleName != other.RoleName) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each non-default field is XORed into the hash; with all three at their defaults and no
      // unknown fields the hash is 1.
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      if (RoomID != 0) hash ^= RoomID.GetHashCode();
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
      // Tags 8, 16 and 26 are fields 1, 2 and 3 with wire types 0, 0 and 2; they are written in
      // field-number order.
      if (RoleID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(RoleID);
      }
      if (RoomID != 0) {
        // RoomID is an int32 varint; a negative RoomID is sign-extended and takes ten bytes.
        output.WriteRawTag(16);
        output.WriteInt32(RoomID);
      }
      if (RoleName.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(RoleName);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // RoleID 1001 (two-byte varint), RoomID 2 and RoleName "abc" add (1 + 2) + (1 + 1) + (1 + 1
      // + 3) = 10.
      if (RoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      if (RoomID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomID);
      }
      if (RoleName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoleName);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(L2C_LoginMsg other) {
      if (other == null) {
        return;
      }
      // Each field merges on its own: a non-zero RoleID with RoomID 0 updates only RoleID.
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      if (other.RoomID != 0) {
        RoomID = other.RoomID;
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
      // Fields may arrive in any order. A repeated tag overwrites the earlier value, and
      // unrecognised tags are stored for rewriting.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            RoleID = input.ReadInt64();
            break;
          }
          case 16: {
            RoomID = input.ReadInt32();
            break;
          }
          case 26: {
            RoleName = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds a single string Username as field 1.
  /// </summary>
  public sealed class C2L_CreateRoleReq : pb::IMessage<C2L_CreateRoleReq>, pb::IBufferMessage {
    private static readonly pb::MessageParser<C2L_CreateRoleReq> _parser = new pb::MessageParser<C2L_CreateRoleReq>(() => new C2L_CreateRoleReq());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<C2L_CreateRoleReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 in the type-info list.
      get { return global::Login.LoginReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2L_CreateRoleReq() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2L_CreateRoleReq(C2L_CreateRoleReq other) : this() {
      // username_ shares the original's string reference, which is enough because strings cannot
      // change.
      username_ = other.username_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public C2L_CreateRoleReq Clone() {
      return new C2L_CreateRoleReq(this);
    }

    /// <summary>Field number for the "username" field.</summary>
    public const int UsernameFieldNumber = 1;
    private string username_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Username {
      get { return username_; }
      set {
        // Null is rejected with ArgumentNullException; use "" for no name.
        username_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as C2L_CreateRoleReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(C2L_CreateRoleReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The usernames must match exactly, case included, for the messages to be equal.
      if (Username != other.Username) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty Username adds nothing to the hash.
      if (Username.Length != 0) hash ^= Username.GetHashCode();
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
      // Tag 10 with a length prefix. An empty Username is skipped, so a message with Username ""
      // encodes to zero bytes.
      if (Username.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Username);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Username "abc" adds 1 + 1 + 3 = 5; a name of 128 UTF-8 bytes needs a two-byte length and
      // adds 1 + 2 + 128 = 131.
      if (Username.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Username);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(C2L_CreateRoleReq other) {
      if (other == null) {
        return;
      }
      // An empty incoming Username leaves the current one in place.
      if (other.Username.Length != 0) {
        Username = other.Username;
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
      // Only tag 10 sets Username; any other tag is kept in _unknownFields.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Username = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds the same three fields as L2C_LoginMsg, with the same field numbers and types, so both
  /// parse the same bytes alike.
  /// </summary>
  public sealed class L2C_CreateRoleRes : pb::IMessage<L2C_CreateRoleRes>, pb::IBufferMessage {
    private static readonly pb::MessageParser<L2C_CreateRoleRes> _parser = new pb::MessageParser<L2C_CreateRoleRes>(() => new L2C_CreateRoleRes());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<L2C_CreateRoleRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5, the last entry in LoginReflection's type-info list.
      get { return global::Login.LoginReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public L2C_CreateRoleRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public L2C_CreateRoleRes(L2C_CreateRoleRes other) : this() {
      // The three fields and any unknown fields are copied into the new instance.
      roleID_ = other.roleID_;
      roomID_ = other.roomID_;
      roleName_ = other.roleName_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public L2C_CreateRoleRes Clone() {
      return new L2C_CreateRoleRes(this);
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 1;
    private long roleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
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

    /// <summary>Field number for the "roleName" field.</summary>
    public const int RoleNameFieldNumber = 3;
    private string roleName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RoleName {
      get { return roleName_; }
      set {
        roleName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as L2C_CreateRoleRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(L2C_CreateRoleRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares RoleID, then RoomID, then RoleName, stopping at the first difference.
      if (RoleID != other.RoleID) return false;
      if (RoomID != other.RoomID) return false;
      if (RoleName != other.RoleName) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each zero or empty field is skipped, so a default reply hashes to 1.
      if (RoleID != 0L) hash ^= RoleID.GetHashCode();
      if (RoomID != 0) hash ^= RoomID.GetHashCode();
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
      // Uses the same tags as L2C_LoginMsg: 8 and 16 as varints, 26 length-delimited, each written
      // only when non-default.
      if (RoleID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(RoleID);
      }
      if (RoomID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RoomID);
      }
      if (RoleName.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(RoleName);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must match InternalWriteTo: RoleID 5, RoomID 0 and RoleName "ab" give (1 + 1) + 0 + (1 + 1 +
    /// 2) = 6.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleID);
      }
      if (RoomID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomID);
      }
      if (RoleName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoleName);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(L2C_CreateRoleRes other) {
      if (other == null) {
        return;
      }
      // Zero or empty fields in other are skipped and cannot clear values already set here.
      if (other.RoleID != 0L) {
        RoleID = other.RoleID;
      }
      if (other.RoomID != 0) {
        RoomID = other.RoomID;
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
      // Loops until ReadTag returns 0. Tags 8, 16 and 26 fill RoleID, RoomID and RoleName, and
      // everything else goes to _unknownFields.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            RoleID = input.ReadInt64();
            break;
          }
          case 16: {
            RoomID = input.ReadInt32();
            break;
          }
          // A RoleName that is not valid UTF-8 makes ReadString throw, and the parse fails.
          case 26: {
            RoleName = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
