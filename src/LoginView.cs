/*
 * Handles the login screen: a single button first connects to the server at the entered address
 * and port, and once connected sends the account as a login request. OnConnectSuccess finishes the
 * two-step flow by calling DoLogin again after the connection is made.
 */
using System;
using Net;
using UnityEngine;
using UnityEngine.UI;

public class LoginView : MonoBehaviour
{
    public TcpConn loginServer;
    public InputField addr;
    public InputField Port;

    
    public InputField Acc;
    public Text ShowErroTips;
    
    public Button connect;
    public Button LoginBtn;
    
    public bool isLogin;
    // Start is called before the first frame update
    void Start()
    {
        // A default local address is filled in; the port box is left for the user.
        addr.text = "127.0.0.1";//ip
        
        LoginBtn.onClick.AddListener(LoginToServer);
    }
    
    void ConnectLoginServer()
    {
        // A port that is empty or not a number is refused the same way.
        int port;
        if (addr.text == "" || !int.TryParse(Port.text, out port))
        {
            ShowErroTips.text = "服务器地址错误";
            return;
        }
        // The TcpConn returned by TcpMgr is kept so that DoLogin can check whether it is
        // connected.
        loginServer = TcpMgr.Instance.ConnectLogin(addr.text, port);
    }

    void LoginToServer()
    {
        DoLogin();
    }
    //发送登录协议
    void DoLogin()
    {
        // Without a live connection this click only starts connecting; the login is sent later,
        // when OnConnectSuccess calls DoLogin.
        if (loginServer == null || !loginServer.IsConnect())
        {
            ConnectLoginServer();
            return;
        }
        
        if (Acc.text == null || Acc.text == "")
        {
            ShowErroTips.text = "账号为空";
            return;
        }
        
        Login.C2L_LoginMsg req = new Login.C2L_LoginMsg();
        req.Acc = Acc.text;
        loginServer.SendProToMsg((int)Cmd.C2L_LoginMsg, req);
    }
    
    /// <summary>
    /// 连接登录服务器成功
    /// </summary>
    public void OnConnectSuccess(long val)
    {
        ShowErroTips.text = "连接服务器成功 服务器时间戳:" + Convert.ToString(val);
        DoLogin();
    }

    public void OnServerErrors(uint val)
    {
        ShowErroTips.text = "服务器返回错误码" + Convert.ToString(val);
    }
}
