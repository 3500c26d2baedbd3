namespace WindowHelper.Tests { }
