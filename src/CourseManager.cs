using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace OMMLET___Editor
{
    /// <summary>
    /// This class is responsible for maintaining paths relative to the courses directory.
    /// </summary>
    class CourseManager
    {

        /// <summary>
        /// The absolute path to the courses directory
        /// </summary>
        public static string coursesPath;

        /// <summary>
        /// This method initializes the courses directory, or creates a new one if it doesn't exist 
        /// already in the Editor's application directory.
        /// </summary>
        public static void init()
        {
            // The courses live in a "Kurse" folder next to the executable.
            coursesPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            //If the last character in the path is not a directory separator, add one.
            if (!coursesPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                coursesPath += Path.DirectorySeparatorChar;
            }

            coursesPath += @"Kurse" + Path.DirectorySeparatorChar;

            // Does nothing if the folder exists. Course paths rely on the trailing separator added
            // above, so this must run before any Course is built.
            Directory.CreateDirectory(coursesPath);
        }

        /// <summary>
        /// This method gets an array of course names from the courses directory.
        /// </summary>
        /// <returns>
        /// An array of course names from the courses directory.
        /// </returns>
        public static string[] getCourses()
        {
            // Lists every subfolder by name only, whether or not it holds a liste.ini. Returns an
            // empty array when there are none.
            string[] courses = Directory.GetDirectories(coursesPath);
            for (int i = 0; i < courses.Length; i++ )
            {
                courses[i] = Path.GetFileName(courses[i]);
            }
            return courses;
        }

        /// <summary>
        /// This method gets an array of course unit names from the courses directory.
        /// </summary>
        /// <returns>
        /// An array of course unit names from the courses directory.
        /// </returns>
        public static string[] getCourseUnits(string courseName)
        {
            // Throws if courseName has no folder under coursesPath.
            string[] courseUnits = Directory.GetDirectories(coursesPath + courseName + Path.DirectorySeparatorChar);
            for (int i = 0; i < courseUnits.Length; i++)
            {
                courseUnits[i] = Path.GetFileName(courseUnits[i]);
            }
            return courseUnits;
        }

    }
}
