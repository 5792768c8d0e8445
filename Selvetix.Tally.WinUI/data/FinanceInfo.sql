-- The blank finance product data (data\FinanceInfo.mdb): the securities and funds list that the
-- update fills in, and the default trading fees of each product type that a new stock account copies.
create table tbFinanceInfo (ProId varchar(50) primary key, ProType varchar(20), ProClass byte, Code varchar(20),
  PyCode varchar(50), Nmae varchar(100), Price money default 0, UpdateTime datetime default (now()), IsUser bit default 0);
create table tbStockTaxFees (StockTaxFeeID varchar(50) primary key, ProType varchar(20), StampIn money, StampOut money,
  CommissionIn money, CommissionOut money, CommissionMin money, TransferFee money, TransferFeeMax money, Surcharge money,
  UpdateTime datetime default (now()));
insert into tbStockTaxFees values ('沪A股', '沪A股', 0, 0.05, 0.025, 0.025, 5, 0.001, null, 0, '2024-03-08 15:00:00');
insert into tbStockTaxFees values ('深A股', '深A股', 0, 0.05, 0.025, 0.025, 5, 0.001, null, 0, '2024-03-08 15:00:00');
insert into tbStockTaxFees values ('深沪基金', '深沪基金', 0, 0, 0.025, 0.025, 5, 0, null, 0, '2024-03-08 15:00:00');
insert into tbStockTaxFees values ('深沪债卷', '深沪债卷', 0, 0, 0.02, 0.02, 1, 0, null, 0, '2024-03-08 15:00:00');
insert into tbStockTaxFees values ('深沪权证', '深沪权证', 0, 0, 0.025, 0.025, 5, 0, null, 0, '2024-03-08 15:00:00');
