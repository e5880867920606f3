using System.Text;
using Xunit;

namespace Tests
{
    public class MediaJobTests
    {
        const string Media = "/ElvavexModule/MediaContent/";
        const string Query = "?siteName=Main&repositoryName=Main";

        [Fact]
        public void FoldersAreCreatedCheckedRenamedAndDeleted()
        {
            // An empty FolderName creates Photos at the top level.
            SiteClient.PostText(Media + "CreateFolder" + Query, "FolderName", "", "Name", "Photos");
            // A taken name comes back as a JSON string holding the message; a free one as true.
            Assert.Equal("\"The name is already taken.\"", SiteClient.PostText(Media + "IsFolderNameAvailable" + Query, "Name", "Photos"));
            // With old=Photos the folder may keep its own name, as when it is renamed.
            Assert.Equal("true", SiteClient.PostText(Media + "IsFolderNameAvailable" + Query + "&old=Photos", "Name", "Photos"));
            SiteClient.PostText(Media + "RenameFolder" + Query + "&FolderName=Photos", "Name", "Pictures");
            var index = SiteClient.GetText(Media + "Index" + Query);
            Assert.Contains("value=\"Pictures\"", index);
            Assert.DoesNotContain("value=\"Photos\"", index);
            // Delete takes the names to remove in the "select" form field.
            SiteClient.PostText(Media + "Delete" + Query, "select", "Pictures");
            Assert.DoesNotContain("value=\"Pictures\"", SiteClient.GetText(Media + "Index" + Query));
        }

        [Fact]
        public void FilesAreUploadedListedRenamedAndDeleted()
        {
            SiteClient.PostText(Media + "CreateFolder" + Query, "FolderName", "", "Name", "Docs");
            SiteClient.PostFile(Media + "Upload" + Query + "&FolderName=Docs", "file", "note.txt", Encoding.UTF8.GetBytes("hello"));
            Assert.Equal("hello", SiteClient.GetText("/Media/Main/Docs/note.txt"));
            Assert.Equal("\"The name is already taken.\"", SiteClient.PostText(Media + "IsFileNameAvailable" + Query + "&FolderName=Docs", "Name", "note.txt"));
            var index = SiteClient.GetText(Media + "Index" + Query + "&FolderName=Docs");
            Assert.Contains("<strong>Docs</strong>", index);
            Assert.Contains("value=\"note.txt\"", index);
            // fileType=image filters the list, so the .txt file drops out.
            Assert.DoesNotContain("value=\"note.txt\"", SiteClient.GetText(Media + "Index" + Query + "&FolderName=Docs&fileType=image"));

            // The uuid query value carries the file's current name, and Name the new one.
            SiteClient.PostText(Media + "RenameFile" + Query + "&FolderName=Docs&uuid=note.txt", "FolderName", "Docs", "Name", "renamed.txt");
            Assert.Contains("value=\"renamed.txt\"", SiteClient.GetText(Media + "Index" + Query + "&FolderName=Docs"));
            SiteClient.PostText(Media + "Delete" + Query + "&FolderName=Docs", "select", "renamed.txt");
            Assert.DoesNotContain("renamed.txt", SiteClient.GetText(Media + "Index" + Query + "&FolderName=Docs"));
        }

        [Fact]
        public void MultiFileUploaderStoresEachFileAndAnswersItsUrl()
        {
            Assert.Contains("Scripts/html5uploader/jquery.fileupload.js", SiteClient.GetText(Media + "Html5Uploader" + Query + "&FolderName=Up&return=%2Fadmin"));
            // The multi-file uploader posts under files[] and answers the public URL of the stored
            // file.
            var answer = SiteClient.PostFile(Media + "Create" + Query + "&FolderName=Up", "files[]", "a.txt", Encoding.UTF8.GetBytes("A"));
            Assert.Equal("{\"Success\":true,\"RedirectUrl\":\"/Media/Main/Up/a.txt\"}", answer);
            Assert.Equal("A", SiteClient.GetText("/Media/Main/Up/a.txt"));
            // With selection=true the list is rendered with select-button markup.
            Assert.Contains("select-button", SiteClient.GetText(Media + "Index" + Query + "&FolderName=Up&selection=true"));
        }
    }
}
