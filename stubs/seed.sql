-- Stub seed for the site stand-in (stubs/site): the advert row that names its image.
-- No VIP row: the billing side answers unpaid.
INSERT INTO adver (thumbnail) VALUES ('adver1.png');
