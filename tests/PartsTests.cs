/*
 * Checks small helpers and the UnityEngine widgets and singletons used without a running scene:
 * protobuf framing, string and path conversion, TextAsset reading, toggle listeners, and the plain
 * and MonoBehaviour singletons.
 */
using System;
using MsgPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PartsTests
{
    [Fact]
    public void ProtobufferToolRoundTripsALengthPrefixedMessage()
    {
        msgInfo info = new msgInfo { Conent = "hi", RoleName = "Ann", RoomID = 2, SendTime = 1000 };
        byte[] bytes = ProtobufferTool.Serialize(info);

        Assert.Equal(info.CalculateSize(), bytes[0]);
        Assert.Equal(info, ProtobufferTool.Deserialize<msgInfo>(bytes));
    }

    [Fact]
    public void StringUtilSplitsIntoNumbers()
    {
        Assert.Equal(new[] { 1, -2, 3 }, StringUtil.StringToIntArr("1,-2,3"));
        Assert.Equal(new[] { 4, 5 }, StringUtil.StringToIntArr("4|5", '|'));
        Assert.Throws<FormatException>(() => StringUtil.StringToIntArr("1,,2"));
    }

    [Fact]
    public void PathUtilSwapsSlashes()
    {
        Assert.Equal("a/b/c.png", PathUtil.FormatToUnityPath(@"a\b\c.png"));
        Assert.Equal(@"a\b", PathUtil.FormatToSysFilePath("a/b"));
        string[] paths = { @"x\y", "z" };
        PathUtil.FormatToUnityPaths(paths);
        Assert.Equal(new[] { "x/y", "z" }, paths);
        PathUtil.FormatToSysFilePaths(paths);
        Assert.Equal(new[] { @"x\y", "z" }, paths);
    }

    [Fact]
    public void ObjectExtdReadsOnlyTextAssets()
    {
        Assert.Equal("text", new TextAsset("text").AsString());
        Assert.Equal("", new GameObject("go").AsString());
        Assert.Equal("", ((UnityEngine.Object)null).AsString());
    }

    [Fact]
    public void ToggleExtdAddsAndRemovesListeners()
    {
        Toggle toggle = new GameObject("toggle").AddComponent<Toggle>();
        int calls = 0;
        UnityEngine.Events.UnityAction<bool> count = isOn => calls++;
        toggle.OnValueChanged(count);
        toggle.isOn = true;
        toggle.RmOnValueChanged(count);
        toggle.isOn = false;
        Assert.Equal(1, calls);

        toggle.OnValueChanged(count);
        toggle.RemoveAllListeners();
        toggle.isOn = true;
        Assert.Equal(1, calls);
    }

    class Config : Singleton<Config>
    {
    }

    [Fact]
    public void SingletonHasOneInstance()
    {
        Assert.NotNull(Config.Instance);
        Assert.Same(Config.Instance, Config.Instance);
    }

    class Manager : MonoSingleton<Manager>
    {
        public int inits;
        public bool disposed;

        protected override void OnInit()
        {
            inits++;
        }

        public override void DisposeSelf()
        {
            disposed = true;
        }
    }

    [Fact]
    public void MonoSingletonKeepsTheFirstInstanceUntilDestroyed()
    {
        Manager first = new GameObject("first").AddComponent<Manager>();
        Manager second = new GameObject("second").AddComponent<Manager>();

        Assert.Same(first, Manager.Instance);
        Assert.Equal(1, first.inits);
        Assert.Equal(0, second.inits);
        Assert.False(second.gameObject.activeSelf);
        first.DestroySelf();
        Assert.True(first.disposed);
        Assert.Null(Manager.Instance);
    }
}
