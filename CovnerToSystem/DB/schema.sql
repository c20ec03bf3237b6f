-- The program's database (PostgreSQL): members, adverts and paid VIP expiry.
CREATE TABLE member (
    id serial PRIMARY KEY,
    memberName varchar(50) NOT NULL UNIQUE,
    passWord varchar(50) NOT NULL,
    createTime timestamp,
    updateTime timestamp,
    enabled int,
    qqName varchar(50),
    phoneName varchar(50),
    emailName varchar(100)
);
CREATE TABLE adver (
    id serial PRIMARY KEY,
    thumbnail varchar(200) NOT NULL
);
CREATE TABLE vip (
    id serial PRIMARY KEY,
    memberId int NOT NULL REFERENCES member(id),
    endTime timestamp NOT NULL
);
