/*
 * Builds a small course tree and advances its progress. It prints the completed time, the
 * percentage and a nested lookup. It then round-trips the course inside an API response through
 * JSON to show which runtime type comes back.
 */
using System;
using Garmerio.API.Models.Content;
using Garmerio.API.Models.Response;
using Newtonsoft.Json;

// A course with two lessons, the second holding a nested lesson.
var intro = new Lesson { Id = Guid.NewGuid(), Name = "Intro", CompletionTime = 20, TotalUnits = 3, CompletedUnits = 3 };
var basics = new Lesson { Id = Guid.NewGuid(), Name = "Basics", CompletionTime = 40, TotalUnits = 4, CompletedUnits = 2 };
var detail = new Lesson { Id = Guid.NewGuid(), Name = "Detail", CompletionTime = 15, TotalUnits = 2, CompletedUnits = 2 };
basics.Children.Add(detail);

var course = new Course { Id = Guid.NewGuid(), Name = "Getting Started", TotalUnits = 9, CompletedUnits = 3 };
course.Children.Add(intro);
course.Children.Add(basics);

// Two more units done; only complete top-level lessons count towards the time.
course.CompletedUnits += 2;
// Basics now has 4 of 4 units and Intro has 3 of 3, so both top-level lessons are complete: 20 +
// 40 = 60 minutes, and the nested Detail's 15 are left out.
basics.CompletedUnits += 2;
Console.WriteLine($"Time completed: {course.TimeCompleted} min");
// The course now has 5 of 9 units: 0.5556 × 100 rounds to 56.
Console.WriteLine($"Percent complete: {Math.Round(course.PercentComplete * 100)}%");
Console.WriteLine($"Found: {course.GetLesson(detail.Id.Value).Name}");

var response = new APIResponse { Status = new Status { Code = 200 }, Result = course };
var json = JsonConvert.SerializeObject(response);
Console.WriteLine($"JSON length: {json.Length}");
Console.WriteLine($"Result type: {JsonConvert.DeserializeObject<APIResponse>(json).Result.GetType().FullName}");
