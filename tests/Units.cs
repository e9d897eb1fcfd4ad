/*
 * Writes course units to disk under CourseManager.coursesPath at subject/topic, each with a
 * liste.ini and an optional JPEG, and deletes every Subject* folder there on Dispose. Test
 * parallelization is turned off for the assembly because Dispose removes all matching folders, not
 * only this instance's.
 */
using System;
using System.Drawing;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OMMLET___Editor
{
    /// <summary>
    /// Makes course units by hand under Kurse/, each under a subject of its own, and removes them.
    /// </summary>
    public class Units : IDisposable
    {
        /// <summary>
        /// The Guid in N format gives 32 hex digits with no hyphens, so each instance gets its own
        /// subject name that still matches Subject*.
        /// </summary>
        public readonly string subject = "Subject" + Guid.NewGuid().ToString("N");

        public Units()
        {
            CourseManager.init();
        }

        public string directory(string subject, string topic)
        {
            return Path.Combine(CourseManager.coursesPath, subject, topic);
        }

        public void write(string topic, string ini, bool withImage)
        {
            Directory.CreateDirectory(directory(subject, topic));
            File.WriteAllText(Path.Combine(directory(subject, topic), "liste.ini"), ini);
            if (withImage)
            {
                using (Bitmap image = new Bitmap(40, 30))
                {
                    // A blank 40 by 30 image is enough to put an Image.jpg file into the unit
                    // folder.
                    image.Save(Path.Combine(directory(subject, topic), "Image.jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
                }
            }
        }

        public void Dispose()
        {
            // Deletes each folder named Subject* recursively, including those that other instances
            // created.
            foreach (string folder in Directory.GetDirectories(CourseManager.coursesPath, "Subject*"))
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
