/*
 * Checks that an API response keeps its status, its paging and the concrete type of its result
 * through Json.NET. It also checks that API exceptions carry their code and message, and that an
 * assign-items request read from JSON leaves the lists it doesn't name empty.
 */
using System;
using System.Linq;
using Garmerio.API.Models.Content;
using Garmerio.API.Models.Response;
using Garmerio.API.Models.Response.Exceptions;
using Newtonsoft.Json;
using Xunit;

namespace Garmerio.API.Models.Tests
{
    public class ResponseTests
    {
        [Fact]
        public void ResponseKeepsTheResultTypeThroughJson()
        {
            var nested = new Lesson { Id = Guid.NewGuid(), Name = "Nested" };
            var course = new Course { Id = Guid.NewGuid(), Name = "Course" };
            course.Children.Add(nested);
            var response = new APIResponse { Status = new Status { Code = 200 }, Paging = new Paging { PageSize = 10 }, Result = course };

            // The test expects Result to come back as a Course with its nested lesson, not as a
            // plain JSON object.
            var back = JsonConvert.DeserializeObject<APIResponse>(JsonConvert.SerializeObject(response));

            Assert.Equal(200, back.Status.Code);
            Assert.Equal(10, back.Paging.PageSize);
            var result = Assert.IsType<Course>(back.Result);
            Assert.Equal(course.Id, result.Id);
            Assert.Equal("Course", result.Name);
            Assert.Equal(nested.Id, result.Children.Single().Id);
            Assert.Equal("Nested", result.Children.Single().Name);
        }

        [Fact]
        public void ExceptionsReportTheirCodeAndMessageThroughTheBaseType()
        {
            // Reads Code and Message only through the base APIException type.
            Status Report(APIException error) => new Status { Code = error.Code, Message = error.Message };

            var notFound = Report(new NotFoundException());
            Assert.Equal(404, notFound.Code);
            Assert.Equal("Not Found", notFound.Message);

            // The base exception defaults to 500 and General Exception, while NotFoundException
            // gives 404 and Not Found.
            var general = Report(new APIException());
            Assert.Equal(500, general.Code);
            Assert.Equal("General Exception", general.Message);

            Action fail = () => throw new NotFoundException();
            // Reading Message through the plain Exception type gives the same text, so it is the
            // exception's real Message and not a separate member.
            Exception caught = Assert.ThrowsAny<Exception>(fail);
            Assert.Equal("Not Found", caught.Message);
            Exception plain = new APIException();
            Assert.Equal("General Exception", plain.Message);
        }

        [Fact]
        public void AssignItemsReadFromJsonKeepTheUnsetListsEmpty()
        {
            // The JSON names only Members, DaysToComplete and Unassign, so afterwards the other
            // lists must be empty rather than null.
            var json = "{\"Members\":[{\"Id\":\"" + Guid.NewGuid() + "\"},{\"Id\":\"" + Guid.NewGuid() + "\"}],\"DaysToComplete\":5,\"Unassign\":true}";

            var request = JsonConvert.DeserializeObject<AssignItems>(json);

            Assert.Equal(2, request.Members.Count);
            Assert.All(request.Members, m => Assert.NotNull(m.Id));
            Assert.Equal(5, request.DaysToComplete);
            Assert.True(request.Unassign);
            Assert.Empty(request.MemberRoles);
            Assert.Empty(request.Collections);
            Assert.Empty(request.Courses);
            Assert.Empty(request.Articles);
        }
    }
}
