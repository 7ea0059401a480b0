/*
 * Dialog with a text input and three buttons: the green button runs a click-throttled byte-length
 * check, while the red and close buttons destroy the dialog by name through WindowManager. Init
 * must run before Enter, since Enter hooks listeners onto the buttons that Init looks up, and
 * OnDestroy unhooks them. Each frame, Update tints the input text black at exactly 16 bytes and
 * grey otherwise.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class UI_GetAwards : BaseDialog
{
    private InputField inputField;
    private Button greenBtn;
    private Button redBtn;
    private Button closeBtn;
    /// <summary>
    /// True for one second after a green click; sendC ignores clicks while it is set, and ResetCD
    /// clears it.
    /// </summary>
    private bool isClickCD;

    public override void Init()
    {
        base.Init();
        this.inputField = this.root.Find("panel/contentBg/InputField").GetComponent<InputField>();
        this.greenBtn = this.root.Find("panel/greenBtn").GetComponent<Button>();
        this.redBtn = this.root.Find("panel/redBtn").GetComponent<Button>();
        this.closeBtn = this.root.Find("panel/closeBtn").GetComponent<Button>();
    }

    public override void Enter()
    {
        base.Enter();
        this.greenBtn.onClick.AddListener(new UnityAction(this.sendC));
        this.redBtn.onClick.AddListener(new UnityAction(this.closeWindow));
        this.closeBtn.onClick.AddListener(new UnityAction(this.closeWindow));
    }

    private void sendC()
    {
        if (this.isClickCD)
            return;
        this.isClickCD = true;
        // ResetCD runs one second later, so a second click within that second returns at the check
        // above.
        this.Invoke("ResetCD", 1f);
        if (System.Text.Encoding.Default.GetBytes(this.inputField.text).Length != 16)
            return;
    }

    private void checkLength()
    {
        // Counts bytes in the platform default encoding, not characters, so a character that
        // encodes to several bytes adds more than one toward the 16.
        if (System.Text.Encoding.Default.GetBytes(this.inputField.text).Length == 16)
            this.inputField.textComponent.color = Color.black;
        else
            this.inputField.textComponent.color = new Color(0.42666668f, 0.42666668f, 0.42666668f, 1f);
    }

    private void closeWindow()
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog(this.name);
    }

    private void ResetCD()
    {
        this.isClickCD = false;
        this.CancelInvoke("ResetCD");
    }

    public override void Disable()
    {
        base.Disable();
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        this.greenBtn.onClick.RemoveListener(new UnityAction(this.sendC));
        this.redBtn.onClick.RemoveListener(new UnityAction(this.closeWindow));
        this.closeBtn.onClick.RemoveListener(new UnityAction(this.closeWindow));
    }

    private void Update()
    {
        this.checkLength();
    }
}
