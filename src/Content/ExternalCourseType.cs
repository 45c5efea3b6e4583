/*
 * Lists the formats an external course can take: Html, Scorm or TinCan.
 */
namespace Garmerio.API.Models.Content {

    public enum ExternalCourseType {
        Html, Scorm, TinCan
    }
}
