using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The client's scene, built as code as the editor would hold it: the TcpMgr object, the login
/// view and the room view (inactive at the start), each widget on an object named as its field.
/// </summary>
public class Scene
{
    readonly Dictionary<string, MonoBehaviour> widgets = new Dictionary<string, MonoBehaviour>();
    readonly Dictionary<string, string> shownTexts = new Dictionary<string, string>();
    readonly GameObject loginViewGo = new GameObject("LoginView");
    readonly GameObject gRoomGo = new GameObject("GameView");
    string shownView;

    public Scene()
    {
        TcpMgr tcpMgr = new GameObject("TcpMgr").AddComponent<TcpMgr>();
        LoginView lv = loginViewGo.AddComponent<LoginView>();
        lv.addr = Add<InputField>("addr");
        lv.Port = Add<InputField>("Port");
        lv.Acc = Add<InputField>("Acc");
        lv.ShowErroTips = Add<Text>("ShowErroTips");
        lv.LoginBtn = Add<Button>("LoginBtn");

        gRoomGo.SetActive(false);
        GameView gv = gRoomGo.AddComponent<GameView>();
        gv.userName = Add<InputField>("userName");
        gv.createUserObj = new GameObject("createUserObj");
        gv.createUser = gv.createUserObj.AddComponent<Button>();
        widgets["createUser"] = gv.createUser;
        gv.RoomID = Add<Text>("RoomID");
        gv.RoomMsg = Add<Text>("RoomMsg");
        ToggleGroup rooms = new GameObject("rooms").AddComponent<ToggleGroup>();
        gv.room1 = Add<Toggle>("room1");
        gv.room2 = Add<Toggle>("room2");
        gv.room3 = Add<Toggle>("room3");
        gv.room1.group = gv.room2.group = gv.room3.group = rooms;
        gv.SendMsg = Add<InputField>("SendMsg");
        gv.SendMsgBtn = Add<Button>("SendMsgBtn");
        gv.Info = Add<Text>("Info");
        gv.QueryUser = Add<InputField>("QueryUser");
        gv.QueryUserBtn = Add<Button>("QueryUserBtn");
        gv.QueryMsg = Add<InputField>("QueryMsg");
        gv.QueryMsgBtn = Add<Button>("QueryMsgBtn");

        tcpMgr.lv = lv;
        tcpMgr.loginViewGo = loginViewGo;
        tcpMgr.gRoomGo = gRoomGo;
    }

    T Add<T>(string name) where T : MonoBehaviour, new()
    {
        T widget = new GameObject(name).AddComponent<T>();
        widgets[name] = widget;
        return widget;
    }

    /// <summary>
    /// "NAME TEXT" types TEXT into the input field NAME ("NAME" alone empties it); "NAME" clicks
    /// the button NAME or turns the toggle NAME on.
    /// </summary>
    public void Type(string line)
    {
        string[] words = line.Split(' ', 2);
        MonoBehaviour widget;
        widgets.TryGetValue(words[0], out widget);
        if (widget is InputField input)
        {
            input.text = words.Length > 1 ? words[1] : "";
        }
        else if (widget is Button button)
        {
            button.onClick.Invoke();
        }
        else if (widget is Toggle toggle)
        {
            toggle.isOn = true;
        }
        else
        {
            Debug.LogWarning("no widget " + words[0]);
        }
    }

    /// <summary>
    /// What changed since the last call: the view that shows, then each text as "NAME: text".
    /// </summary>
    public IEnumerable<string> Changes()
    {
        string view = gRoomGo.activeSelf ? gRoomGo.name : loginViewGo.name;
        if (view != shownView)
        {
            shownView = view;
            yield return "view: " + view;
        }
        foreach (KeyValuePair<string, MonoBehaviour> widget in widgets)
        {
            string text = (widget.Value as InputField)?.text ?? (widget.Value as Text)?.text;
            string shown;
            shownTexts.TryGetValue(widget.Key, out shown);
            if (text != null && text != (shown ?? ""))
            {
                shownTexts[widget.Key] = text;
                yield return widget.Key + ": " + text;
            }
        }
    }
}
