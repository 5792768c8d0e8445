-- The securities and funds list that the update stand-in hands out as data\FinanceInfo.mdb
-- (built into FinanceInfo.mdb beside this script when NetHosts starts).
CREATE TABLE tbFinanceInfo (ProId VARCHAR(50) PRIMARY KEY, ProType VARCHAR(20), ProClass TINYINT, Code VARCHAR(20),
  PyCode VARCHAR(50), Nmae VARCHAR(100), Price MONEY, UpdateTime DATETIME, IsUser BIT);
CREATE TABLE tbStockTaxFees (StockTaxFeeID VARCHAR(50) PRIMARY KEY, ProType VARCHAR(20), StampIn MONEY, StampOut MONEY,
  CommissionIn MONEY, CommissionOut MONEY, CommissionMin MONEY, TransferFee MONEY, TransferFeeMax MONEY, Surcharge MONEY,
  UpdateTime DATETIME);
INSERT INTO tbFinanceInfo VALUES ('600000_0','沪A股',0,'600000','pfyh','浦发银行',7.08,'2024-03-08 15:00:00',0);
INSERT INTO tbFinanceInfo VALUES ('600036_0','沪A股',0,'600036','zsyh','招商银行',33.10,'2024-03-08 15:00:00',0);
INSERT INTO tbFinanceInfo VALUES ('601318_0','沪A股',0,'601318','zgpa','中国平安',41.52,'2024-03-08 15:00:00',0);
INSERT INTO tbFinanceInfo VALUES ('600519_0','沪A股',0,'600519','gzmt','贵州茅台',1702.00,'2024-03-08 15:00:00',0);
INSERT INTO tbFinanceInfo VALUES ('000001_11','深A股',0,'000001','payh','平安银行',10.45,'2024-03-08 15:00:00',0);
INSERT INTO tbFinanceInfo VALUES ('000002_11','深A股',0,'000002','wka','万科A',7.11,'2024-03-08 15:00:00',0);
INSERT INTO tbFinanceInfo VALUES ('000858_11','深A股',0,'000858','wly','五粮液',148.90,'2024-03-08 15:00:00',0);
INSERT INTO tbFinanceInfo VALUES ('300750_11','深A股',0,'300750','ndsd','宁德时代',185.30,'2024-03-08 15:00:00',0);
INSERT INTO tbFinanceInfo VALUES ('010107_23','深沪债卷',0,'010107','21gz7','21国债⑺',101.20,'2024-03-08 15:00:00',0);
INSERT INTO tbFinanceInfo VALUES ('510300_21','深沪基金',1,'510300','hsetf','华泰柏瑞沪深300ETF',3.5420,'2024-03-08 15:00:00',0);
INSERT INTO tbFinanceInfo VALUES ('110011_101','开放基金',1,'110011','yfdzxp','易方达中小盘混合',4.1010,'2024-03-08 15:00:00',0);
INSERT INTO tbFinanceInfo VALUES ('000001_101','开放基金',1,'000001','hxcz','华夏成长混合',1.0580,'2024-03-08 15:00:00',0);
INSERT INTO tbFinanceInfo VALUES ('161725_101','开放基金',1,'161725','zszbj','招商中证白酒指数',1.1490,'2024-03-08 15:00:00',0);
INSERT INTO tbStockTaxFees VALUES ('沪A股','沪A股',0,0.05,0.025,0.025,5,0.001,NULL,0,'2024-03-08 15:00:00');
INSERT INTO tbStockTaxFees VALUES ('深A股','深A股',0,0.05,0.025,0.025,5,0.001,NULL,0,'2024-03-08 15:00:00');
INSERT INTO tbStockTaxFees VALUES ('深沪基金','深沪基金',0,0,0.025,0.025,5,0,NULL,0,'2024-03-08 15:00:00');
INSERT INTO tbStockTaxFees VALUES ('深沪债卷','深沪债卷',0,0,0.02,0.02,1,0,NULL,0,'2024-03-08 15:00:00');
INSERT INTO tbStockTaxFees VALUES ('深沪权证','深沪权证',0,0,0.025,0.025,5,0,NULL,0,'2024-03-08 15:00:00');
