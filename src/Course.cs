using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Drawing;
using System.Globalization;

namespace OMMLET___Editor
{
    /// <summary>
    /// A lesson stored as the folder subject/topic/ under coursesPath, holding liste.ini and Image.jpg.
    /// The string fields map one-to-one onto the keys that save writes and load reads.
    /// </summary>
    public class Course
    {
        public string subject;
        public string topic;
        public string description;
        public string user;
        public string version;
        public string userID;
        public string ID;
        public string language;

        /// <summary>
        /// List order gives the [i] section numbers that save writes.
        /// </summary>
        public List<TouchArea> touchAreas;

        /// <summary>
        /// this course's image
        /// </summary>
        public Bitmap image;

        /// <summary>
        /// the absolute path to this course's directory
        /// </summary>
        private string courseDirectory;

        /// <summary>
        /// the absolute path to this course's INI file
        /// </summary>
        private string courseINIPath;

        /// <summary>
        /// the absolute path to this course's image
        /// </summary>
        private string courseImagePath;

        /// <summary>
        /// This constructor loads a course from the courses directory,
        /// creating it first if it doesn't exist yet.
        /// </summary>
        /// <param name="_subject">
        /// The subject of this course.
        /// </param>
        /// <param name="_topic">
        /// The topic of this course.
        /// </param>
        public Course(string _subject, string _topic)
        {
            touchAreas = new List<TouchArea>();

            subject = _subject;
            topic = _topic;

            // Plain concatenation, so CourseManager.init must have run first to give coursesPath
            // its trailing separator.
            courseDirectory = CourseManager.coursesPath + subject + Path.DirectorySeparatorChar + topic + Path.DirectorySeparatorChar;
            courseINIPath = courseDirectory + @"liste.ini";
            courseImagePath = courseDirectory + @"Image.jpg";

            description = "";
            user = "";
            version = "";
            userID = "";
            ID = "";
            language = "";

            // A missing folder or INI is first written from the defaults above, so load below
            // always finds a file.
            if (!Directory.Exists(courseDirectory) || !File.Exists(courseINIPath))
            {
                Directory.CreateDirectory(courseDirectory);
                save();
            }

            load();

            if (hasImage())
            {
                image = getImage();
            }
        }

        /// <summary>
        /// This constructor loads a course from the courses directory,
        /// creating it first with the given description if it doesn't exist yet.
        /// </summary>
        /// <param name="_subject">
        /// This course's subject.
        /// </param>
        /// <param name="_topic">
        /// This course's topic.
        /// </param>
        /// <param name="_description">
        /// This course's description.
        /// </param>
        public Course(string _subject, string _topic, string _description)
        {
            touchAreas = new List<TouchArea>();
           
            subject = _subject;
            topic = _topic;

            courseDirectory = CourseManager.coursesPath + subject + Path.DirectorySeparatorChar + topic + Path.DirectorySeparatorChar;
            courseINIPath = courseDirectory + @"liste.ini";
            courseImagePath = courseDirectory + @"Image.jpg";

            description = _description;
            user = "";
            version = "";
            userID = "";
            ID = "";
            language = "";

            // If the course already exists, load overwrites the given description with the stored
            // one.
            if (!Directory.Exists(courseDirectory) || !File.Exists(courseINIPath))
            {
                Directory.CreateDirectory(courseDirectory);
                save();
            }
            
            load();
            
            if (hasImage())
            {
                image = getImage();
            }
        }

        /// <summary>
        /// This method writes the data to the courses *.ini file.
        /// </summary>
        public void save()
        {
            // Rewrites the whole file. Every value goes on one line, so a value containing a line
            // break would be split on load, and a '|' in subject or topic would break the name
            // line.
            using (StreamWriter courseWriter = new StreamWriter(courseINIPath))
            {
                courseWriter.WriteLine("name=" + subject + "|" + topic);
                courseWriter.WriteLine("lang=" + language);
                courseWriter.WriteLine("id=" + ID);
                courseWriter.WriteLine("user=" + user);
                courseWriter.WriteLine("userid=" + userID);
                courseWriter.WriteLine("version=" + version);
                courseWriter.WriteLine("description=" + description);
                for (int i = 0; i < touchAreas.Count(); i++)
                {
                    courseWriter.WriteLine("[" + i + "]");
                    courseWriter.WriteLine("Text=" + touchAreas[i].text);
                    courseWriter.WriteLine("Sound=" + touchAreas[i].sound);
                    // load expects "x,y;x,y;..." with '.' decimals and coordinates scaled by
                    // 10000.
                    courseWriter.WriteLine("Area=" + touchAreas[i].polygon.ToString());
                }
            }
        }

        /// <summary>
        /// This method copies a file from outside the course to a file in the course directory.
        /// </summary>
        /// <param name="srcFile">
        /// The absolute path to the source file to copy (outside the course).
        /// </param>
        /// <param name="destFile">
        /// The name of the destination file to use (inside the course).
        /// </param>
        public void copyAudioFile(string srcFile, string destFile)
        {
            // Appends the source extension, lowercased. For example, "C:\clips\Hello.MP3" with
            // destFile "3" becomes "3.mp3" in the course folder. A source name with no '.' makes
            // Substring(-1) throw, and File.Copy throws if the target already exists.
            destFile = courseDirectory + destFile + srcFile.Substring(srcFile.LastIndexOf(".")).ToLower();
            File.Copy(srcFile, destFile);
        }

        /// <summary>
        /// fileName is relative to the course folder and must include its extension.
        /// </summary>
        public bool audioFileExists(string fileName)
        {
            return File.Exists(courseDirectory + fileName);
        }
        
        /// <summary>
        /// This class defines clickable touch-areas that appear on the course's image.
        /// </summary>
        public class TouchArea
        {

            /// <summary>
            /// The Polygon that defines the user's touch-area.
            /// </summary>
            public Polygon polygon;

            /// <summary>
            /// The text that is displayed when the user clicks within this TouchArea's polygon.
            /// </summary>
            public string text;

            /// <summary>
            /// The sound file that is played when the user clicks within this TouchArea's polygon.
            /// </summary>
            public string sound;

            /// <summary>
            /// polygon stays null until load sets it, and save calls polygon.ToString(), so every
            /// area needs a polygon before saving.
            /// </summary>
            public TouchArea(string _text, string _sound)
            {
                polygon = null;
                text = _text;
                sound = _sound;
            }

        }

        /// <summary>
        /// This method loads the data stored in this course's *.ini file.
        /// </summary>
        public void load()
        {
            string line;
            // -1 means no [n] header has been read yet, so Text, Sound and Area lines before the
            // first section are ignored.
            int touchAreaId = -1;
            touchAreas = new List<TouchArea>();
            TouchArea currentTouchArea = null;
            StreamReader courseReader = new StreamReader(courseINIPath);

            try
            {
                while ((line = courseReader.ReadLine()) != null)
                {
                    // Trimming drops leading and trailing spaces from every value.
                    line = line.Trim();
                    if (line.StartsWith("name="))
                    {
                        // Expects "subject|topic". Without a '|', subjectTopic[1] throws. The paths
                        // keep the constructor's names even when these differ.
                        string[] subjectTopic = line.Substring(line.IndexOf("=") + 1).Split('|');
                        subject = subjectTopic[0].Trim();
                        topic = subjectTopic[1].Trim();
                    }
                    if (line.StartsWith("lang="))
                    {
                        language = line.Substring(line.IndexOf("=") + 1);
                    }
                    if (line.StartsWith("id="))
                    {
                        ID = line.Substring(line.IndexOf("=") + 1);
                    }
                    if (line.StartsWith("user="))
                    {
                        user = line.Substring(line.IndexOf("=") + 1);
                    }
                    if (line.StartsWith("userid="))
                    {
                        userID = line.Substring(line.IndexOf("=") + 1);
                    }
                    if (line.StartsWith("version="))
                    {
                        version = line.Substring(line.IndexOf("=") + 1);
                    }
                    if (line.StartsWith("description="))
                    {
                        description = line.Substring(line.IndexOf("=") + 1);
                    }
                    if (line.StartsWith("[") && line.EndsWith("]"))
                    {
                        // The number only marks that a section has started. Areas are kept in file
                        // order, and a non-numeric header throws FormatException.
                        touchAreaId = Convert.ToInt32(line.Substring(1, line.Length - 2));
                        currentTouchArea = new TouchArea("", "");
                    }
                    if (touchAreaId >= 0)
                    {
                        if (line.StartsWith("Text="))
                        {
                            currentTouchArea.text = line.Substring(line.IndexOf("=") + 1);
                        }
                        if (line.StartsWith("Sound="))
                        {
                            currentTouchArea.sound = line.Substring(line.IndexOf("=") + 1);
                        }
                        if (line.StartsWith("Area="))
                        {
                            string flatPoints = line.Substring(line.IndexOf("=") + 1);
                            Polygon.Builder polyBuilder = new Polygon.Builder();
                            foreach (string point in flatPoints.Split(';'))
                            {
                                string[] xy = point.Split(',');
                                float x, y;
                                CultureInfo en_US = new CultureInfo("en-US");
                                // en-US keeps '.' as the decimal mark on every machine. A failed parse
                                // leaves 0, and a point without ',' throws on xy[1].
                                float.TryParse(xy[0], NumberStyles.Float, en_US, out x);
                                float.TryParse(xy[1], NumberStyles.Float, en_US, out y);
                                // Stored values are scaled down by 10000: "5000,2500" becomes (0.5,
                                // 0.25).
                                polyBuilder.addVertex(new PointF(x / 10000, y / 10000));
                            }
                            polyBuilder.close();
                            currentTouchArea.polygon = polyBuilder.build();
                            // Only a section that has an Area line is added. A Text or Sound line
                            // after Area still changes the same object.
                            touchAreas.Add(currentTouchArea);
                        }
                    }
                }
            }
            finally
            {
                courseReader.Close();
            }
        }

        /// <summary>
        /// This method determines if this course has an image file.
        /// </summary>
        /// <returns>
        /// True if this course has an image file, false otherwise
        /// </returns>
        public bool hasImage()
        {
            return File.Exists(courseImagePath);
        }

        /// <summary>
        /// This method reads an image from the course directory.
        /// </summary>
        /// <returns>
        /// A Bitmap object containing the image associated with this course.
        /// </returns>
        public Bitmap getImage()
        {
            // A Bitmap created from a file keeps that file locked until it is disposed.
            return new Bitmap(courseImagePath);
        }

        /// <summary>
        /// This method modifies this course's image file.
        /// </summary>
        /// <param name="newImagePath">
        /// The absolute path to the new image file.
        /// </param>
        public void changeImage(string newImagePath)
        {
            // Any image format GDI+ can read is re-encoded as JPEG into Image.jpg.
            Bitmap bitMap = new Bitmap(newImagePath);
            // The open Bitmap locks Image.jpg, which would make Save fail on Windows.
            if (image != null)
            {
                image.Dispose();
            }
            bitMap.Save(courseImagePath, System.Drawing.Imaging.ImageFormat.Jpeg);
            bitMap.Dispose();
            if (hasImage())
            {
                image = getImage();
            }
        }

        /// <summary>
        /// Moves all files to the new subject/topic folder and rewrites the INI. Returns false,
        /// with nothing moved and image kept, when the target already has a liste.ini.
        /// </summary>
        public bool rename(string newSubject, string newTopic)
        {
            string newCourseDirectory = CourseManager.coursesPath + newSubject + Path.DirectorySeparatorChar + newTopic + Path.DirectorySeparatorChar;
            string newCourseINIPath = newCourseDirectory + @"liste.ini";

            // A target folder without liste.ini is accepted. File.Move throws if a file of the
            // same name is already there.
            if (File.Exists(newCourseINIPath)) return false;

            // The open Bitmap locks Image.jpg, which would make File.Move fail.
            if (image != null)
            {
                image.Dispose();
            }
            image = null;
            
            Directory.CreateDirectory(newCourseDirectory);

            // Only top-level files are moved, and Directory.Delete throws if the old folder still
            // holds anything. The old subject folder is kept.
            foreach(string file in Directory.GetFiles(courseDirectory)){
                File.Move(file, newCourseDirectory + Path.GetFileName(file));
            }
            Directory.Delete(courseDirectory);

            courseDirectory = newCourseDirectory;
            courseINIPath = newCourseINIPath;
            courseImagePath = courseDirectory + @"Image.jpg";

            subject = newSubject;
            topic = newTopic;

            // Rewrites the name= line to the new subject|topic.
            save();
            if (hasImage())
            {
                image = getImage();
            }
            return true;
        }

    }
}
