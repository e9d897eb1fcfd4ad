/*
 * Checks Course against units on disk: a full save and reload, how loading treats area lines
 * outside a proper section, a refused rename, image conversion and audio copying. Each test builds
 * its unit with the subject and the write and directory helpers of the Units base class. It then
 * reads the files, or a freshly constructed Course, to see what was really stored.
 */
using System.Drawing;
using System.IO;
using Xunit;

namespace OMMLET___Editor
{
    public class CourseTests : Units
    {
        [Fact]
        public void SavedUnitLoadsBackWithItsFieldsAndTouchAreas()
        {
            // The three-argument constructor gives the unit a description, and every field set
            // below must survive save and the later two-argument load.
            Course course = new Course(subject, "Algebra", "Equations");
            course.language = "de";
            course.ID = "7";
            course.user = "teacher";
            course.userID = "42";
            course.version = "3";
            Course.TouchArea area = new Course.TouchArea("Left half", "0.mp3");
            // 0.4567 has four decimals, so the reload shows whether coordinates keep that
            // precision; the check below compares to four places.
            area.polygon = new Polygon.Builder().addVertex(new PointF(0.1f, 0.2f)).addVertex(new PointF(0.4567f, 0.2f))
                .addVertex(new PointF(0.3f, 0.75f)).build();
            course.touchAreas.Add(area);
            course.touchAreas.Add(new Course.TouchArea("Other", "1.wav"));
            course.touchAreas[1].polygon = new Polygon.Builder().addVertex(new PointF(0.5f, 0.5f))
                .addVertex(new PointF(0.9f, 0.5f)).addVertex(new PointF(0.9f, 0.9f)).build();
            course.save();

            // A new Course reads the files back, so nothing is shared in memory with the saved
            // one.
            Course loaded = new Course(subject, "Algebra");

            Assert.Equal(new[] { subject, "Algebra", "Equations", "de", "7", "teacher", "42", "3" },
                new[] { loaded.subject, loaded.topic, loaded.description, loaded.language, loaded.ID, loaded.user, loaded.userID, loaded.version });
            Assert.Equal(2, loaded.touchAreas.Count);
            Assert.Equal("Left half", loaded.touchAreas[0].text);
            Assert.Equal("0.mp3", loaded.touchAreas[0].sound);
            Assert.Equal("Other", loaded.touchAreas[1].text);
            Assert.Equal("1.wav", loaded.touchAreas[1].sound);
            Assert.Equal(area.polygon.ToString(), loaded.touchAreas[0].polygon.ToString());
            Assert.Equal(3, loaded.touchAreas[0].polygon._sides.Count);
            // The second side starts at the second vertex added, the 0.4567, 0.2 point.
            PointF second = loaded.touchAreas[0].polygon._sides[1].getStart();
            Assert.Equal(0.4567f, second.X, 4);
            Assert.Equal(0.2f, second.Y, 4);
            // 0.8, 0.6 lies below the diagonal from 0.5, 0.5 to 0.9, 0.9 and left of x 0.9, so it
            // is inside the second triangle.
            Assert.True(loaded.touchAreas[1].polygon.contains(new PointF(0.8f, 0.6f)));
        }

        [Fact]
        public void LoadSkipsAreaLinesBeforeTheFirstSectionAndSectionsWithoutArea()
        {
            // Text, Sound and Area before the first section belong to no touch area, and section
            // [0] has no Area line, so only [1] may become a touch area.
            write("Topic", "name=" + subject + "|Topic\nText=stray\nSound=stray.mp3\nArea=0,0;5000,0;0,5000\n"
                + "[0]\nText=no area\nSound=0.mp3\n[1]\nText=kept\nSound=1.mp3\nArea=0,0;10000,0;10000,10000\n", false);

            Course course = new Course(subject, "Topic");

            Assert.Single(course.touchAreas);
            Assert.Equal("kept", course.touchAreas[0].text);
            Assert.Equal("1.mp3", course.touchAreas[0].sound);
            Assert.Null(course.image);
        }
    
        [Fact]
        public void RenameRefusesATargetThatHasAListeIniAndKeepsTheUnit()
        {
            write("First", "name=" + subject + "|First\n", true);
            write("Second", "name=" + subject + "|Second\n", false);
            Course course = new Course(subject, "First");

            // rename returns false when the target already has a liste.ini, and it must leave the
            // files and the course's fields as they were.
            Assert.False(course.rename(subject, "Second"));

            Assert.True(File.Exists(Path.Combine(directory(subject, "First"), "liste.ini")));
            Assert.True(File.Exists(Path.Combine(directory(subject, "First"), "Image.jpg")));
            Assert.False(File.Exists(Path.Combine(directory(subject, "Second"), "Image.jpg")));
            Assert.Equal("First", course.topic);
            Assert.Equal(40, course.image.Width);
        }

        [Fact]
        public void ChangeImageStoresAPngAsTheUnitsJpeg()
        {
            Course course = new Course(subject, "Topic");
            string png = Path.Combine(directory(subject, "Topic"), "new.png");
            using (Bitmap picture = new Bitmap(20, 10))
            {
                picture.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            }

            course.changeImage(png);

            byte[] stored = File.ReadAllBytes(Path.Combine(directory(subject, "Topic"), "Image.jpg"));
            // FF D8 is the JPEG start-of-image marker, so the PNG was converted rather than copied
            // under the new name.
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, new[] { stored[0], stored[1] });
            Assert.Equal(new Size(20, 10), new Course(subject, "Topic").image.Size);
        }
    
        [Fact]
        public void CopyAudioFileStoresTheSoundUnderItsNumberWithALowerCaseExtension()
        {
            Course course = new Course(subject, "Topic");
            // The source lies outside the unit directory and has another name and an upper-case
            // extension.
            string hello = Path.Combine(CourseManager.coursesPath, subject, "Hello.MP3");
            File.WriteAllText(hello, "sound");

            // The second argument is the base name only; the stored extension is the source's in
            // lower case, giving 0.mp3.
            course.copyAudioFile(hello, "0");

            Assert.True(course.audioFileExists("0.mp3"));
            Assert.Equal("sound", File.ReadAllText(Path.Combine(directory(subject, "Topic"), "0.mp3")));
        }
    }
}
