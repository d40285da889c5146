-- Stand-in for the SMS gateway, which cannot be had: Sp_Customsmssch puts each message into this outbox
-- instead of sending it.
CREATE TABLE IF NOT EXISTS smsoutbox (
  id INT AUTO_INCREMENT PRIMARY KEY,
  mobile VARCHAR(20) NOT NULL,
  message VARCHAR(1000) NOT NULL,
  time DATETIME NOT NULL
);
