/*
 * Defines an editable email subject and HTML body, plus five system templates that each set a
 * default subject and body through the two-argument constructor. The bodies hold braced
 * placeholders such as {code}, {notification.link} and {user.username}. Nothing here replaces
 * them, so they are stored literally.
 */
using Garmerio.API.Models.Attributes;
using Garmerio.API.Models.Notifications;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;

namespace Garmerio.API.Models.Settings
{
    [DoNotSync]
    public class EmailTemplate: DataEntity
    {
        /// <summary>
        /// Leaves Subject and Body null; derived templates instead pass their defaults to the other
        /// constructor.
        /// </summary>
        public EmailTemplate() { }

        public EmailTemplate(string subject, string body)
        {
            this.Subject = subject;
            this.Body = body;
        }

        #region Properties        

        /// <summary>
        /// The field attribute requires 10 to 1000 characters on one line, and each default subject
        /// below is long enough.
        /// </summary>
        [TextField(SortOrder = 10, Label = "Subject", MinLength = 10, MaxLength = 1000, AutoHeight = true, AllowEnter = false)]
        public string Subject { get; set; }

        [RichTextField(SortOrder = 20, Label = "Body", SimpleMode = true)]
        public string Body { get; set; }
        #endregion
    }

    #region System Email Templates

    [SettingsObject(Section = "Email Templates", Title = "Change Email Template", SortOrder = 10)]
    public class ChangeEmailTemplate : EmailTemplate
    {
        /// <summary>
        /// The {code} placeholder is the only part of this body that varies.
        /// </summary>
        public ChangeEmailTemplate() : base("Garmerio Change Email Code", "<p>You have requested a change to your account email. Use the code below to complete the change in the app.</p><h1>{code}</h1>") { }
    }

    [SettingsObject(Section = "Email Templates", Title = "New Notification Template", SortOrder = 20)]
    public class NewNotificationTemplate : EmailTemplate
    {
        /// <summary>
        /// The {notification.link} placeholder sits inside the href, so the link target is whatever
        /// replaces it.
        /// </summary>
        public NewNotificationTemplate() : base("You Have a New Notification", "<p>You have a new notification.</p><p><a href=\"{notification.link}\">View Notification</a></p>") { }
    }

    [SettingsObject(Section = "Email Templates", Title = "Password Reset Template", SortOrder = 20)]
    public class PasswordResetTemplate : EmailTemplate
    {
        public PasswordResetTemplate() : base("Garmerio Password Reset Code", "<p>You have requested to change your password. Use the code below to complete the change in the app.</p><h1>{code}</h1>") { }
    }

    [SettingsObject(Section = "Email Templates", Title = "Request Username Template", SortOrder = 20)]
    public class RequestUsernameTemplate : EmailTemplate
    {
        /// <summary>
        /// Shows {user.username} as the heading where the other code templates show {code}.
        /// </summary>
        public RequestUsernameTemplate() : base("Garmerio Username", "<p>You have requested your Garmerio username, which you can find below. If you didn't make this request, please ignore this message.</p><h1>{user.username}</h1>") { }
    }

    [SettingsObject(Section = "Email Templates", Title = "Signup Code Template", SortOrder = 20)]
    public class SignUpCodeTemplate : EmailTemplate
    {
        public SignUpCodeTemplate() : base("Garmerio Signup Code", "<p>You have signed up for Garmerio. Use the code below to complete your signup in the app.</p><h1>{code}</h1>") { }
    }

    #endregion
}
