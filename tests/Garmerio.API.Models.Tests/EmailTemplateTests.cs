/*
 * Checks that each template's default Body keeps its placeholders, such as {code},
 * {notification.link} or {user.username}, as literal text inside the HTML with the braces intact.
 */
using Garmerio.API.Models.Settings;
using Xunit;

namespace Garmerio.API.Models.Tests
{
    public class EmailTemplateTests
    {
        [Fact]
        public void TemplatesKeepTheirPlaceholdersLiterally()
        {
            Assert.Contains("<h1>{code}</h1>", new ChangeEmailTemplate().Body);
            Assert.Contains("<h1>{code}</h1>", new PasswordResetTemplate().Body);
            Assert.Contains("<h1>{code}</h1>", new SignUpCodeTemplate().Body);
            Assert.Contains("href=\"{notification.link}\"", new NewNotificationTemplate().Body);
            Assert.Contains("<h1>{user.username}</h1>", new RequestUsernameTemplate().Body);
        }
    }
}
