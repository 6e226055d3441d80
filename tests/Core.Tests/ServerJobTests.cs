/*
 * Runs FXTaxno, VideoOnline and Downloader against the server that ServerFixture starts once for
 * the class. Dispose runs before and after each test. It deletes the serial number and taxpayer
 * list files, clears Nsrlist, and puts back the NsrSerialNumber table captured when the instance
 * was built, because the first test replaces that shared static. The tests check serial numbers
 * surviving a reload from file, video paging and play counts, and a stepwise download whose bytes
 * must match the served file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using NSRClientCore;
using NSRClientGlobal;
using TestSupport;
using Xunit;

namespace Core.Tests
{
    /// <summary>
    /// 经替代服务器（stubs/server）的工作：领取UKeyID、视频、下载
    /// </summary>
    public class ServerJobTests : IClassFixture<ServerFixture>, IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the table before
        /// the call to Dispose.
        /// </summary>
        private readonly DataTable _OldSerials = ClientConstant.NsrSerialNumber;

        public ServerJobTests(ServerFixture server)
        {
            // Asking for the fixture makes xUnit create it once and share it; Dispose here gives
            // each test the same clean start.
            Dispose();
        }

        public void Dispose()
        {
            File.Delete(ClientConstant.NsrSerialNumberFile);
            File.Delete(ClientConstant.NsrRegFile);
            ClientConstant.Nsrlist = null;
            ClientConstant.NsrSerialNumber = _OldSerials;
        }

        [Fact]
        public void IssuedUkeyIdIsKeptInSerialFile()
        {
            // Reading with no file on disk creates the file, and a taxpayer with no entry gives an
            // empty string.
            ClientConstant.NsrSerialNumber = FXTaxno.ReadNsrSerialNumberFromFile();
            Assert.True(File.Exists(ClientConstant.NsrSerialNumberFile));
            Assert.Equal(string.Empty, FXTaxno.GetNsrSerialNumber("370100000000001"));

            string ukeyid = "", msg = "";
            // On success the ukeyid issued by the server is returned through ref and also shows up
            // in the in-memory serial table.
            Assert.True(FXTaxno.SelfUkeyService("370100000000001", "甲商贸有限公司", ref ukeyid, ref msg));
            Assert.NotEmpty(ukeyid);
            Assert.Equal(ukeyid, FXTaxno.GetNsrSerialNumber("370100000000001"));

            // Reloading from the file shows the id was written to disk, not only to the table.
            ClientConstant.NsrSerialNumber = FXTaxno.ReadNsrSerialNumberFromFile();
            Assert.Equal(ukeyid, FXTaxno.GetNsrSerialNumber("370100000000001"));
            Assert.Equal(string.Empty, FXTaxno.GetNsrSerialNumber("370100000000009"));
        }

        [Fact]
        public void VideoListPagesAndCountsPlays()
        {
            int count = 0;
            List<VideoInfo> videos = null;
            string msg = "";
            Assert.True(VideoOnline.GetVideoInfo("", "", "", "2", "1", "", ref count, ref videos, ref msg));
            // The server reports 9 entries in all while only two come back, so count is the total
            // and videos holds one page.
            Assert.Equal(9, count);
            Assert.Equal(2, videos.Count);
            VideoInfo first = videos[0];

            Assert.True(VideoOnline.UpdateVideoCount(first.VideoID));
            // An unknown ID gives false rather than throwing.
            Assert.False(VideoOnline.UpdateVideoCount("no-such-video"));
            Assert.True(VideoOnline.GetVideoInfo("", "", "", "2", "1", "", ref count, ref videos, ref msg));
            // The entry is looked up by ID rather than position, and VideoNum is a string, so it
            // is parsed before adding one.
            VideoInfo again = videos.Single(v => v.VideoID == first.VideoID);
            Assert.Equal(int.Parse(first.VideoNum) + 1, int.Parse(again.VideoNum));
            Assert.Equal(first.VideoName, again.VideoName);
        }

        [Fact]
        public void DownloadOfServerFileGivesSameBytes()
        {
            // The size is not a multiple of the step: 256017 bytes in 102400-byte steps takes
            // three calls, reaching 102400, 204800, then 256017.
            byte[] content = new byte[250 * 1024 + 17];
            new Random(3).NextBytes(content);
            string served = Path.Combine(ServerFixture.Dir, "TaxServerFiles", "服务程序包", "测试包.zip");
            string target = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.GetDirectoryName(served));
            File.WriteAllBytes(served, content);
            try
            {
                using (Downloader down = new Downloader())
                {
                    down.Init("服务程序包/测试包.zip", target);
                    down.Step = 100 * 1024;
                    down.Download();
                    Assert.False(down.IsFinished);
                    Assert.Equal(100 * 1024, down.CurrentSize);
                    // 102400 / 256017 is about 39.997 percent, hence the 39 to 40 range.
                    Assert.InRange(down.CurrentProgress, 39f, 40f);
                    while (!down.IsFinished)
                        down.Download();
                    Assert.Equal(100f, down.CurrentProgress);
                }
                // Init's second argument is a folder, and the file is saved there under the name
                // from the path.
                Assert.Equal(content, File.ReadAllBytes(Path.Combine(target, "测试包.zip")));
                // A single file means nothing besides the finished download is left in the folder.
                Assert.Single(Directory.GetFiles(target));

                using (Downloader down = new Downloader())
                    Assert.Throws<System.Net.WebException>(() => down.Init("服务程序包/没有.zip", target));
            }
            finally
            {
                Directory.Delete(Path.GetDirectoryName(served), true);
                Directory.Delete(target, true);
            }
        }
    }
}
