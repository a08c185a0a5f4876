-- The query data that data.cs's Data class reads: the build makes Data.Mdb from this file with sqlite3.

CREATE TABLE IP (IP1 INTEGER, IP2 INTEGER, country TEXT, city TEXT);
INSERT INTO IP VALUES (16777472, 16778239, '中国', '福建省');
INSERT INTO IP VALUES (134744064, 134744319, '美国', '加利福尼亚州');
INSERT INTO IP VALUES (2130706432, 2147483647, '本机地址', '300IT.COM');
INSERT INTO IP VALUES (3232235520, 3232301055, '局域网', '对方和您在同一内部网');
INSERT INTO IP VALUES (3395289088, 3395305471, '北京市', '电信');
INSERT INTO IP VALUES (3657695232, 3657760767, '江苏省苏州市', '电信');

-- city and type are stored in the form that Mobile.Dec reverses.
CREATE TABLE mo (num TEXT, city TEXT, type TEXT);
INSERT INTO mo VALUES ('1380000', '卂仕', '稦勑冔琯逾厈');
INSERT INTO mo VALUES ('1390510', '沑苿压仟', '稭勘农琶遊厐');
INSERT INTO mo VALUES ('1351234', '沑苿苿帒', '稭勘禎帒衹厒');
INSERT INTO mo VALUES ('1300000', '区仍', '職逻cwi厀');
INSERT INTO mo VALUES ('1330571', '涃沇枓帉', '聾遂iovd厊');

CREATE TABLE area (code TEXT, province TEXT, city TEXT, county TEXT);
INSERT INTO area VALUES ('110000', '北京市', '', '');
INSERT INTO area VALUES ('110100', '北京市', '市辖区', '');
INSERT INTO area VALUES ('110101', '北京市', '市辖区', '东城区');
INSERT INTO area VALUES ('110102', '北京市', '市辖区', '西城区');
INSERT INTO area VALUES ('110105', '北京市', '市辖区', '朝阳区');
INSERT INTO area VALUES ('320000', '江苏省', '', '');
INSERT INTO area VALUES ('320100', '江苏省', '南京市', '');
INSERT INTO area VALUES ('320102', '江苏省', '南京市', '玄武区');
INSERT INTO area VALUES ('320104', '江苏省', '南京市', '秦淮区');
INSERT INTO area VALUES ('320500', '江苏省', '苏州市', '');
INSERT INTO area VALUES ('320583', '江苏省', '苏州市', '昆山市');
INSERT INTO area VALUES ('320585', '江苏省', '苏州市', '太仓市');
INSERT INTO area VALUES ('330000', '浙江省', '', '');
INSERT INTO area VALUES ('330100', '浙江省', '杭州市', '');
INSERT INTO area VALUES ('330102', '浙江省', '杭州市', '上城区');
INSERT INTO area VALUES ('330106', '浙江省', '杭州市', '西湖区');
INSERT INTO area VALUES ('330200', '浙江省', '宁波市', '');
INSERT INTO area VALUES ('330203', '浙江省', '宁波市', '海曙区');

CREATE TABLE Post (sheng TEXT, city TEXT, xian TEXT, zhen TEXT, post TEXT, tel TEXT);
INSERT INTO Post VALUES ('江苏省', '苏州市', '昆山市', '玉山镇', '215300', '0512');
INSERT INTO Post VALUES ('江苏省', '苏州市', '昆山市', '周庄镇', '215325', '0512');
INSERT INTO Post VALUES ('江苏省', '苏州市', '昆山市', '千灯镇', '215341', '0512');
INSERT INTO Post VALUES ('江苏省', '苏州市', '太仓市', '城厢镇', '215400', '0512');
INSERT INTO Post VALUES ('江苏省', '南京市', '玄武区', '玄武门街道', '210018', '025');
INSERT INTO Post VALUES ('浙江省', '杭州市', '西湖区', '北山街道', '310007', '0571');
INSERT INTO Post VALUES ('浙江省', '宁波市', '海曙区', '鼓楼街道', '315000', '0574');

CREATE TABLE LanCode (CnName TEXT, EngName TEXT, Code TEXT);
INSERT INTO LanCode VALUES ('中国', 'China', '86');
INSERT INTO LanCode VALUES ('美国', 'United States', '1');
INSERT INTO LanCode VALUES ('加拿大', 'Canada', '1');
INSERT INTO LanCode VALUES ('英国', 'United Kingdom', '44');
INSERT INTO LanCode VALUES ('法国', 'France', '33');
INSERT INTO LanCode VALUES ('德国', 'Germany', '49');
INSERT INTO LanCode VALUES ('日本', 'Japan', '81');
INSERT INTO LanCode VALUES ('新加坡', 'Singapore', '65');
