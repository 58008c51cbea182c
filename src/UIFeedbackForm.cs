using I2.Loc;
using System;
using System.Net;
using System.Net.Mail;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UIFeedbackForm : MonoBehaviour, IPointerClickHandler
{
    public GameObject fromGO;
    public GameObject thankyouGO;
    public Text       textThankyou;
    public TMP_InputField input;

    public UIButtonBase btnSubmit;

    void IPointerClickHandler.OnPointerClick(PointerEventData eventData)
    {

    }

    /// <summary>
    /// Swaps the form for the thank-you panel before sending, so the panel shows even if sending
    /// fails; the result text then replaces the message.
    /// </summary>
    private void SubmitPressed()
    {
        //make sure this panel is deactive.. 
        fromGO.SetActive(false);
        thankyouGO.SetActive(true);

        SendEmail();
    }

    public async void SendEmail()
    {
        // The SMTP exchange runs while the game goes on; the result text is set on the main thread
        // when it finishes or throws, and any exception ends in the catch below.
        try
        {
            using MailMessage mail = new MailMessage();

            // The mail host and port can be set from outside (a local server for test runs).
            using SmtpClient SmtpServer = new SmtpClient(Environment.GetEnvironmentVariable("FEEDBACK_SMTP_HOST") ?? "smtp.gmail.com");
            mail.From = new MailAddress("feedback-sender@mail.example");
            mail.To.Add("feedback@studio.example");
            mail.Body = input.text;
            mail.Subject = "TechTree Feedback from WebGL";

            // Port 587 with EnableSsl upgrades the connection via STARTTLS.
            SmtpServer.Port = int.Parse(Environment.GetEnvironmentVariable("FEEDBACK_SMTP_PORT") ?? "587");
            SmtpServer.Credentials = new NetworkCredential("feedback-sender@mail.example", "<SMTP_PASSWORD>");
            SmtpServer.EnableSsl = true;
            await SmtpServer.SendMailAsync(mail);

            textThankyou.text = "Thanks for the feedback.";
            Debug.Log("Message sent successfully");
        }
        catch (Exception e)
        {
            // The player sees the innermost exception message.
            textThankyou.text = e.GetBaseException().Message;
            Debug.Log(e.GetBaseException());
        }
    }

    private void OnEnable()
    {
        // The null check lets the form exist without a submit button.
        if (btnSubmit) btnSubmit.onButtonDown += SubmitPressed;
    }

    private void OnDisable()
    {
        if (btnSubmit) btnSubmit.onButtonDown -= SubmitPressed;
    }
}
