/*
 * Checks the message records that wrap a TMessage. Each reads its fields out of WParam and LParam
 * and writes changes straight back into the same message.
 */
using Borland.Vcl;
using Xunit;

namespace NetCustomUpload.Tests.Messages
{
	public class MessageRecordTests
	{
		static TMessage Message(uint msg, int wParam, int lParam) { return new TMessage(msg, wParam, lParam); }

		[Fact]
		public void SizeReadsTypeAndWordsOfLParamAndWritesThemBack()
		{
			// The low word 640 is the width and the high word 480 is the height.
			var message = Message(Borland.Vcl.Units.Messages.WM_SIZE, 2, (480 << 16) | 640);
			var size = new TWMSize(message);
			Assert.Equal(2, size.SizeType);
			Assert.Equal(640, size.Width);
			Assert.Equal(480, size.Height);
			size.Height = 600;
			size.Width = 800;
			// The setters rewrite the halves of the wrapped message's LParam and leave WParam
			// alone.
			Assert.Equal((600 << 16) | 800, (int)message.LParam);
			Assert.Equal(2, message.WParam);
		}

		[Fact]
		public void TextAndPointersGoWholeThroughLParam()
		{
			var message = new TMessage();
			// Setting Text stores a non-zero pointer in LParam, and reading it back gives the same
			// text.
			new TWMSetText(message).Text = "Caption";
			Assert.NotEqual(0, (long)message.LParam);
			Assert.Equal("Caption", new TWMSetText(message).Text);
			nint address = message.LParam;
			// Pointer fields keep the whole LParam value.
			Assert.Equal((long)address, (long)new TWMTimer(new TMessage()) { TimerProc = address }.TimerProc);
			Assert.Equal((long)address, (long)new TWMChooseFont_GetLogFont(new TMessage()) { LogFont = address }.LogFont);
		}

		[Fact]
		public void SysCommandAndNCHitTestReadSignedPositions()
		{
			// The low word 0xFFF6 read as signed is -10, and the high word is -5.
			var command = new TWMSysCommand(Message(Borland.Vcl.Units.Messages.WM_SYSCOMMAND, 0xF060, (-5 << 16) | 0xFFF6));
			Assert.Equal(0xF060, command.CmdType);
			Assert.Equal(-10, command.XPos);
			Assert.Equal(-5, command.YPos);
			var message = Message(Borland.Vcl.Units.Messages.WM_NCHITTEST, 0, (300 << 16) | 200);
			var hit = new TWMNCHitMessage(message);
			Assert.Equal(200, hit.XCursor);
			Assert.Equal(300, hit.YCursor);
			hit.YCursor = -1;
			hit.HitTest = 2;
			// YCursor -1 puts 0xFFFF in the high word while the low word keeps 200 (0xC8).
			Assert.Equal(unchecked((int)0xFFFF00C8), (int)message.LParam);
			Assert.Equal(2, message.WParam);
		}

		[Fact]
		public void EnableFollowsWParam()
		{
			var message = Message(Borland.Vcl.Units.Messages.WM_ENABLE, 1, 0);
			var enable = new TWMEnable(message);
			Assert.True(enable.Enabled);
			enable.Enabled = false;
			// Setting Enabled to false writes 0 to WParam.
			Assert.Equal(0, message.WParam);
			Assert.False(new TWMEnable(message).Enabled);
		}

		[Fact]
		public void FactoryCreatesARecordOfItsClassOverTheMessage()
		{
			var message = Message(Borland.Vcl.Units.Messages.WM_SIZE, 0, (20 << 16) | 10);
			// The factory builds a TWMSize over the very message it is given.
			var size = Assert.IsType<TWMSize>(TWMSize.TWMSizeClassInfo.SizeInstance.CreateInstance(message));
			Assert.Same(message, size.OriginalMessage);
			Assert.Equal(20, size.Height);
			// A factory held as its parent class type still creates a TWMEnable, and UnwrapMessage
			// returns the original message.
			TWMNoParams.NoParamsClass factory = TWMEnable.EnableClass.Instance;
			Assert.IsType<TWMEnable>(factory.CreateInstance(message));
			Assert.Same(message, Borland.Vcl.Units.Messages.UnwrapMessage(size));
		}
	}
}
