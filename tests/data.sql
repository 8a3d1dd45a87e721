INSERT INTO users VALUES (1, 'Hi');
INSERT INTO messenger_friendships VALUES (1, 4), (3, 1);
