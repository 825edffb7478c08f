using Xunit;
public class Probe { [Fact] public void Works() { Assert.Equal("a", IxmeTec.MTInfo.GetMTI("1,2020-01-01 00:00:00,2020-01-01 00:00:00,k==a").StringSensors["k"]); } }
