/*
 * Checks that a flags list parsed with case ignored matches each comma-separated piece by name, so
 * Read and Write combine into ReadWrite. A piece that matches no flag throws ArgumentException.
 */
using System;
using System.IO;
using QuaneniaSoftware.Internal;
using Xunit;

namespace Editors.Tests {

	public class EnumHelperTests {

		[Fact]
		public void DescriptionMatchingOfAFlagsListRejectsAnUnknownPiece() {
			Assert.Equal(FileShare.ReadWrite, EnumHelper.ParseEnum(typeof(FileShare), "read, write", true));
			Assert.Throws<ArgumentException>(() => EnumHelper.ParseEnum(typeof(FileShare), "Read, Bogus", true));
		}
	}
}
