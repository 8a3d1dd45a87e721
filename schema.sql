CREATE TABLE users (id INT PRIMARY KEY, motto_console VARCHAR(50));
CREATE TABLE messenger_friendships (userid INT, friendid INT);
