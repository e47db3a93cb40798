CREATE TABLE VipCards (CardNo TEXT, HolderName TEXT, HolderTel TEXT, UndoIntegral REAL, AllIntegral REAL, DoIntegral REAL, AllConsume REAL);
