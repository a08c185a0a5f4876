/*
 * Runs the query classes against the test database and checks IP ranges, mobile prefixes, ID card
 * checks, and postcode, area and country lookups, as well as failure when the database cannot be
 * found. The assembly attribute runs the tests one at a time, because MissingDatabaseFailsToLoad
 * closes the shared Data.conn and changes the process's working directory while it runs.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using SolvaNix;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class QueryTests
{
	/// <summary>
	/// Turns one column of each row into text, in table order, so that results can be compared with
	/// array literals.
	/// </summary>
	static string[] Rows(DataTable tb, string column)
	{
		return tb.Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray();
	}

	[Fact]
	public void IPGivesPlaceOfItsRange()
	{
		IP ip = new IP("202.96.10.1");
		Assert.True(ip.ReadResult());
		Assert.Equal("北京市 电信", ip.Address);
	}

	[Fact]
	public void IPOutsideRangesIsUnknownAndFillerCityIsLeftOut()
	{
		IP outside = new IP("10.0.0.1");
		Assert.True(outside.ReadResult());
		Assert.Equal("未知IP地址", outside.Address);
		IP local = new IP("127.0.0.1");
		Assert.True(local.ReadResult());
		Assert.Equal("本机地址", local.Address);
	}

	[Theory]
	[InlineData("256.1.1.1")]
	[InlineData("1.2.3")]
	public void IPFormatIsChecked(string code)
	{
		// A malformed address makes ReadResult return false rather than throw.
		Assert.False(new IP(code).ReadResult());
	}

	[Fact]
	public void MobileGivesAreaAndCardType()
	{
		Mobile mobile = new Mobile("13905101234");
		Assert.True(mobile.ReadResult());
		Assert.Equal("江苏南京", mobile.Area);
		Assert.Equal("移动全球通卡", mobile.Type);
	}

	[Fact]
	public void MobileWithUnknownPrefixGivesEmptyText()
	{
		// A prefix that is missing from the data still counts as success, and both fields hold
		// empty text, not null.
		Mobile mobile = new Mobile("1399999");
		Assert.True(mobile.ReadResult());
		Assert.Equal("", mobile.Area);
		Assert.Equal("", mobile.Type);
	}

	[Fact]
	public void MobileFormatIsChecked()
	{
		// Here the format check fails: ReadResult is false for the 159 prefix, while the unknown
		// 139 prefix above gives true.
		Assert.False(new Mobile("15905101234").ReadResult());
	}

	[Fact]
	public void IDCardOf18Digits()
	{
		IDCard card = new IDCard("11010519491231002X");
		Assert.True(card.Verify());
		Assert.Equal("11010519491231002X", card.Get18());
		// The 17th digit, 2, is even, which is the female case. In the 15-digit card below, the
		// last digit, 3, is odd, so that card is male.
		Assert.Equal("女", card.GetSex());
		Assert.Equal(new DateTime(1949, 12, 31).ToLongDateString(), card.GetBirthDate());
		Assert.Equal("北京市市辖区朝阳区", card.GetAddress());
	}

	[Fact]
	public void IDCardOf15DigitsGetsCentury()
	{
		IDCard card = new IDCard("320102650101123");
		Assert.True(card.Verify());
		Assert.Equal("男", card.GetSex());
		Assert.Equal(new DateTime(1965, 1, 1).ToLongDateString(), card.GetBirthDate());
		// The 18-digit form puts 19 after the six-digit area code and adds an ISO 7064 MOD 11-2
		// check digit: the weighted sum of the 17 digits is 150, 150 mod 11 is 7, and 7 maps to 5.
		Assert.Equal("320102196501011235", card.Get18());
		Assert.Equal("江苏省南京市玄武区", card.GetAddress());
	}

	/// <summary>
	/// Each case differs from the valid card in one way: the same 17 digits with check digit 1
	/// instead of X (the weighted sum is 167, 167 mod 11 is 2, and 2 maps to X), month 13, and one
	/// digit too few.
	/// </summary>
	[Theory]
	[InlineData("110105194912310021")]
	[InlineData("110105194913310024")]
	[InlineData("11010519491231002")]
	public void IDCardWithWrongCheckDigitDateOrFormatIsRefused(string code)
	{
		Assert.False(new IDCard(code).Verify());
	}

	[Fact]
	public void IDCardWithUnknownAreaSaysSo()
	{
		// GetAddress works without a prior Verify call, and an unknown area code gives a message,
		// not an exception.
		Assert.Equal("不可识别的地区编码！", new IDCard("990101196501011231").GetAddress());
	}

	[Fact]
	public void PostFillsListsAndFindsByPlacePostcodeAndDiallingCode()
	{
		Post post = new Post();
		Assert.True(post.IsLoadData);
		Assert.Equal(new[] { "江苏省", "浙江省" }, post.GetProvinceList().Cast<string>().ToArray());
		Assert.Equal(new[] { "苏州市", "南京市" }, post.GetCityList("江苏省").Cast<string>().ToArray());
		Assert.Equal(new[] { "昆山市", "太仓市" }, post.GetCountyList("江苏省", "苏州市").Cast<string>().ToArray());
		Assert.Equal(new[] { "玉山镇", "周庄镇", "千灯镇" }, post.GetTownList("江苏省", "苏州市", "昆山市").Cast<string>().ToArray());
		// Empty province and city names, together with county and town names missing their
		// suffixes, still find exactly one place.
		post.GetResultByArea("", "", "昆山", "周庄");
		Assert.Equal(new[] { "江苏省苏州市昆山市周庄镇" }, Rows(post.ResultTable, "name"));
		post.GetResultByPost("215341");
		Assert.Equal(new[] { "江苏省苏州市昆山市千灯镇" }, Rows(post.ResultTable, "name"));
		post.GetResultByTel("0512");
		Assert.Equal(4, post.ResultTable.Rows.Count);
		// A prefix of a known postcode finds nothing, and ResultTable keeps no rows from the
		// previous search.
		post.GetResultByPost("21534");
		Assert.Empty(post.ResultTable.Rows);
	}

	[Fact]
	public void AreaFillsListsAndFindsByPlaceAndCode()
	{
		Area area = new Area();
		Assert.True(area.IsLoadData);
		Assert.Equal(new[] { "北京市", "江苏省", "浙江省" }, area.GetProvinceList().Cast<string>().ToArray());
		string province = area.GetCode("浙江省");
		Assert.Equal("330000", province);
		Assert.Equal(new[] { "杭州市", "宁波市" }, area.GetCityList(province).Cast<string>().ToArray());
		string city = area.GetCode("浙江省", "杭州市");
		Assert.Equal(new[] { "上城区", "西湖区" }, area.GetCountyList(city).Cast<string>().ToArray());
		// A province code yields the counties of all its cities, including 海曙区 from a second city,
		// whereas a city code limits the list to that city.
		Assert.Equal(new[] { "上城区", "西湖区", "海曙区" }, area.GetCountyList(province).Cast<string>().ToArray());
		area.GetResult("江苏省", "苏州市", "");
		Assert.Equal(new[] { "320500", "320583", "320585" }, Rows(area.ResultTable, "code"));
		area.GetResult("330106");
		Assert.Equal(new[] { "浙江省杭州市西湖区" }, Rows(area.ResultTable, "name"));
		// An unknown code still gives one row, holding a message, rather than an empty table.
		area.GetResult("999999");
		Assert.Equal(new[] { "未知地区代号！" }, Rows(area.ResultTable, "name"));
	}

	[Fact]
	public void AreaOfMunicipalityIgnoresCity()
	{
		Area area = new Area();
		area.GetResult("北京市", "县", "");
		// For this municipality the city argument 县 has no effect: every code under 11 comes back,
		// starting with the province and 110100.
		Assert.Equal(new[] { "110000", "110100", "110101", "110102", "110105" }, Rows(area.ResultTable, "code"));
	}

	[Fact]
	public void CountryFindsByNameAndCode()
	{
		Country country = new Country();
		Assert.True(country.IsLoadData);
		country.GetResult("中国", true);
		Assert.Equal(new[] { "86" }, Rows(country.ResultTable, "code"));
		// Part of an English name is enough to find the country, which comes back under its
		// Chinese name.
		country.GetResult("Kingdom", true);
		Assert.Equal(new[] { "英国" }, Rows(country.ResultTable, "name"));
		// With false, the text is searched as a dialling code, and two countries share code 1.
		country.GetResult("1", false);
		Assert.Equal(new[] { "美国", "加拿大" }, Rows(country.ResultTable, "name"));
	}

	[Fact]
	public void MissingDatabaseFailsToLoad()
	{
		string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
		string cwd = Environment.CurrentDirectory;
		// The shared connection is closed, so the lookups below must open the database again from
		// an empty directory. Both report this as false instead of throwing.
		Data.conn.Close();
		try
		{
			Environment.CurrentDirectory = dir;
			Assert.False(new Post().IsLoadData);
			Assert.False(new IP("1.0.1.1").ReadResult());
		}
		finally
		{
			Environment.CurrentDirectory = cwd;
			Directory.Delete(dir, true);
		}
	}
}
